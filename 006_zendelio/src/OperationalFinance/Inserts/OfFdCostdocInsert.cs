/*
 * Shows the costdocs of one accounting period in a list with two interchangeable grid layouts,
 * with a tabbed detail area below it for the selected costdoc's positions, payments and history.
 * Exec stores the period and loads the list from AccountingService. Every change of the current
 * row or of the detail tab restarts the detailsRefil timer, and its tick puts the current row into
 * currentCostdoc and loads only the visible detail tab. A popup menu on the list runs cancel,
 * credit note, write-off and write-off reversal actions: each re-reads the current row, confirms
 * or checks a UAC token where it does so, calls the service and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;

using zendelio.AccountingDocuments.Wizards;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using welnerio.Exceptions;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Summary description for OfFdCostdocInsert.
    /// </summary>
    public class OfFdCostdocInsert : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        #region Private fields

        /// <summary>
        /// Host window. It is passed to both services and to the credit note wizard, and it
        /// supplies the logger used by the action handlers.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role passed to both services and to the credit note wizard.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Set only by Exec. Rfl reads its id, so the list cannot load before Exec has run.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        /// <summary>
        /// Service for all reads and for the cancel, write-off and reversal calls. It is built once
        /// per instance in the two-argument constructor.
        /// </summary>
        private AccountingService service;
        /// <summary>
        /// Costdoc whose details are shown. detailsRefil_Tick sets it, and the cancel and credit
        /// note handlers also overwrite it; the detail loaders read it and rely on the tick having
        /// checked it for null.
        /// </summary>
        private CostdocContainer currentCostdoc;
        /// <summary>
        /// Used only to check UAC tokens for the write-off and reversal actions.
        /// </summary>
        private SecurityService securityService;

        #endregion

        #region constructor

        /// <summary>
        /// Builds the controls only. mainForm, role and both services stay null, so Exec and the
        /// action handlers need the two-argument constructor.
        /// </summary>
        public OfFdCostdocInsert()
        {
            InitializeComponent();
        }

        public OfFdCostdocInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            // Hiding the headers leaves the simple and complicated pages reachable only through
            // SetSimpleView and SetComplicatedView.
            accDocumentsListTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            accDocumentObligationsTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Runs before the fields below are set; it only switches tab pages, so it needs none
            // of them.
            SetSimpleView();
            this.mainForm = MainForm;
            this.role = Role;
            this.service = new AccountingService(mainForm, role, null);
            this.securityService = new SecurityService(mainForm, role);
        }

        #endregion

        #region Exec

        /// <summary>
        /// Docks the control to fill Parent and puts it in front. It then stores the period and
        /// loads the list, and the detail tabs follow through the timer.
        /// </summary>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            accountingPeriod = AccountingPeriod;

            // The period must be stored before this call, because Rfl reads its id.
            Rfl();
        }

        #endregion

        #region Command

        /// <summary>
        /// Commands are matched by exact, case-sensitive string; any other command, and Param and
        /// Sender, are ignored.
        /// </summary>
        public void ProcessCommand(string Command, Object Param, Object Sender)
        {
            switch (Command)
            {
                case "Rfl":
                    Rfl();
                    break;
                case "SwitchSimpleView":
                    SetSimpleView();
                    break;
                case "SwitchComplicatedView":
                    SetComplicatedView();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Refil
        /// <summary>
        /// This replaces the whole list for the current period. If the call throws, the list is
        /// emptied. A new data source also moves the current row, which raises
        /// CurrentChanged and schedules a detail refresh through the timer.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // If Exec has not run, accountingPeriod is null; the NullReferenceException lands
                // in the catch below and the list is shown empty.
                costdocBindingSource.DataSource = this.service.GetCostdocsForAp(accountingPeriod.AccountingPeriodId);
            }
            catch
            {
                // A Type as data source gives an empty list that still has that type's properties,
                // so the grid columns stay bound.
                costdocBindingSource.DataSource = typeof(CostdocContainer);
            }
            // The details follow the new list even when it comes back empty.
            costdocBindingSource_CurrentChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Details refiles
        /// <summary>
        /// Only the selected detail tab is loaded. The other tabs keep the data of whichever
        /// costdoc they last showed until they are selected again, or until no costdoc is selected.
        /// </summary>
        private void RflDetails()
        {
            // The tab checks are exclusive in effect: only one page can be selected, so at most
            // one loader runs per tick.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                RflCostdocHistory();
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                RflCostdocObligations();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                RflPayments();
            }
        }

        /// <summary>
        /// Expects currentCostdoc to be non-null; the only caller path, RflDetails from
        /// detailsRefil_Tick, has already checked it.
        /// </summary>
        private void RflCostdocObligations()
        {
            try
            {
                // If this call throws, the positions grid is emptied rather than keeping the rows
                // of the previously shown costdoc.
                var obl = service.GetCostdocObligations(currentCostdoc.CostdocId);

                // Each position gets a text label before binding so the ConObjSummary column can
                // show it. The checks are not exclusive and a later match overwrites an earlier
                // one: with ShipmentId 5 and DealId 9 the label names deal 9. With all three ids
                // at zero or below, the label keeps whatever the service returned.
                foreach (var o in obl)
                {
                    if ( o.ShipmentId > 0 )
                    {
                        o.ConObjSummary = $"пратка {o.ShipmentId}";
                    }
                    if ( o.CourseId > 0 )
                    {
                        o.ConObjSummary = $"курс {o.CourseId}";
                    }
                    if ( o.DealId > 0 )
                    {
                        o.ConObjSummary = $"сделка {o.DealId}";
                    }
                }

                // Both position grids, simple and complicated, read from this binding source, so
                // one assignment refreshes whichever layout is showing.
                obligationsBindingSource.DataSource = obl;
            }
            catch
            {
                obligationsBindingSource.DataSource = typeof(ObligationContainer);
            }
        }

        private void RflCostdocHistory()
        {
        }
        #endregion

        #region Columns setups
        /// <summary>
        /// The list and the positions area switch together, so both always show the same layout.
        /// </summary>
        private void SetSimpleView()
        {
            accDocumentsListTabControl.SelectedTabPage = accDocumentsListTabSimple;
            accDocumentObligationsTabControl.SelectedTabPage = accDocumentObligationsTabSimple;
        }

        /// <summary>
        /// Same pairing as SetSimpleView, using the complicated pages of both tab controls.
        /// </summary>
        private void SetComplicatedView()
        {
            accDocumentsListTabControl.SelectedTabPage = accDocumentsListTabComplicated;
            accDocumentObligationsTabControl.SelectedTabPage = accDocumentObligationsTabComplecated;
        }
        #endregion

        #region Payments
        /// <summary>
        /// Expects currentCostdoc to be non-null, as checked by detailsRefil_Tick.
        /// </summary>
        private void RflPayments()
        {
            try
            {
                // If this call throws, the payments grid is emptied rather than keeping the rows
                // of the previously shown costdoc.
                paymentsBindingSource.DataSource = service.GetCashOrBankTransactionsForCostdoc(currentCostdoc.CostdocId);
            }
            catch
            {
                paymentsBindingSource.DataSource = typeof(CashOrBankAccountTransactionContainer);
            }
        }
        #endregion

        /// <summary>
        /// Reads the current row, asks for confirmation and cancels it. Any exception is dropped
        /// silently, and the list is not reloaded afterwards, unlike btnCancelDocument_ItemClick.
        /// </summary>
        private void CancelDoc()
        {
            try
            {
                // Sets the shared field, so the detail loaders see this row until the next tick
                // replaces it.
                currentCostdoc = costdocBindingSource.Current as CostdocContainer;
                if (currentCostdoc == null)
                    return;

                if (XtraMessageBox.Show($"Избрахте изтриване на {currentCostdoc.DocNum} от дата {currentCostdoc.DocDate.ToShortDateString()}, доставчик {currentCostdoc.SupplierName}", "Анулиране на насрещна фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                service.CancelCostdoc(currentCostdoc.CostdocId);
            }
            catch { }
        }


        #region Events

        /// <summary>
        /// Turning the timer off and on again restarts its interval. Moving through three rows
        /// within one interval therefore loads the details once, for the last row.
        /// </summary>
        private void costdocBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        private void detailsRefil_Tick(object sender, EventArgs e)
        {
            // Stops the timer first, so each restart gives exactly one tick.
            detailsRefil.Enabled = false;
            // Current is null when the list is empty, for example after Rfl fell into its catch.
            currentCostdoc = costdocBindingSource.Current as CostdocContainer;
            if (currentCostdoc == null)
            {
                // With no costdoc, both position grids and the payments grid are emptied, but
                // their columns stay bound.
                obligationsBindingSource.DataSource = typeof(ObligationContainer);
                paymentsBindingSource.DataSource = typeof(CashOrBankAccountTransactionContainer);
                return;
            }

            RflDetails();
        }

        /// <summary>
        /// Changing the detail tab uses the same restart, so the newly shown tab is loaded for the
        /// current costdoc after one interval.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        /// <summary>
        /// Wired to the menu button of both list layouts, menuEdit1 and menuEdit2.
        /// </summary>
        private void menuEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Cursor.Position is in screen coordinates, which ShowPopup expects, so the menu opens
            // at the pointer.
            documentsPopup.ShowPopup(Cursor.Position);
        }

        #endregion

        /// <summary>
        /// Handles the context menu of both list views, the simple and the banded one.
        /// </summary>
        private void documentsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on rows or column headers open the document menu; other grid areas
            // are left alone.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                documentsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Cancels the current costdoc after a yes answer and then reloads the list so the grids
        /// show its new state.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                currentCostdoc = costdocBindingSource.Current as CostdocContainer;
                if (currentCostdoc == null)
                    return;

                // Any answer other than Yes, including closing the box, leaves the costdoc
                // untouched.
                if (XtraMessageBox.Show($"Избрахте анулиране на {currentCostdoc.DocNum} от дата {currentCostdoc.DocDate.ToShortDateString()}, доставчик {currentCostdoc.SupplierName}, клиент {currentCostdoc.CustomerName}. Моля потвърдете.", "Анулиране", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                service.CancelCostdoc(currentCostdoc.CostdocId);

                // Runs only when CancelCostdoc returns normally. On any exception the handler ends
                // silently and the list stays as it was.
                Rfl();
            }
            catch (AbortException) { }
            catch { }
        }

        /// <summary>
        /// Opens the credit note wizard for the current costdoc as a modal dialog. Failures are
        /// sent to the host logger rather than dropped.
        /// </summary>
        private void btnCreditNoteCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                currentCostdoc = costdocBindingSource.Current as CostdocContainer;
                if (currentCostdoc == null)
                    return;

                // The using block disposes the wizard after it closes.
                using (var wizardForm = new PrepareCostdocCreditNote02Form(mainForm, role, currentCostdoc.CostdocId))
                {
                    wizardForm.ShowDialog();

                    // The list reloads however the wizard was closed, since the dialog result is
                    // not checked.
                    Rfl();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Asks for a UAC token, checks it against the write-off rule, confirms with the user, then
        /// writes the costdoc off and reloads the list.
        /// </summary>
        private void btnCostdocWriteOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This local hides the field, so the field currentCostdoc keeps the row the
                // details were last loaded for.
                var currentCostdoc = costdocBindingSource.Current as CostdocContainer;
                if (currentCostdoc == null)
                    return;

                // The token is kept and sent again with the write-off request below.
                string uacStoken = UacForm.UacCheck();

                var hasAccess = securityService.CheckUacRule(uacStoken, "costdoc_write_off");
                // A refused token shows a warning and stops before the confirmation prompt.
                if (!hasAccess.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до отписване на финансов документ", "Отписване на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Отписване на {currentCostdoc.DocNum} от дата {currentCostdoc.DocDate.ToShortDateString()}, клиент {currentCostdoc.CustomerName}. Моля потвърдете.", "Отписване на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // The request carries only the costdoc id; the token travels as a separate
                // argument.
                service.CostdocWriteOff(new CostdocWriteOffReq()
                {
                    CostdocId = currentCostdoc.CostdocId
                }, uacStoken);

                Rfl();
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Follows the write-off flow step by step, with the same rule name, prompts and exception
        /// handling. Only the service call differs: CostdocWriteOffBack instead of CostdocWriteOff.
        /// </summary>
        private void btnCostdocWriteOffBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var currentCostdoc = costdocBindingSource.Current as CostdocContainer;
                if (currentCostdoc == null)
                    return;

                string uacStoken = UacForm.UacCheck();

                // Checks the same costdoc_write_off rule as the write-off, so any token that can
                // write off can also reverse.
                var hasAccess = securityService.CheckUacRule(uacStoken, "costdoc_write_off");
                if (!hasAccess.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до отписване на финансов документ", "Отписване на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Отписване на {currentCostdoc.DocNum} от дата {currentCostdoc.DocDate.ToShortDateString()}, клиент {currentCostdoc.CustomerName}. Моля потвърдете.", "Отписване на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                service.CostdocWriteOffBack(new CostdocWriteOffReq()
                {
                    CostdocId = currentCostdoc.CostdocId
                }, uacStoken);

                Rfl();
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the detailsRefil timer and the bar manager, so disposing it stops
            // the timer and frees the menu items.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfFdCostdocInsert));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.accDocumentsListTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.accDocumentsListTabSimple = new DevExpress.XtraTab.XtraTabPage();
            this.documentsGrid = new DevExpress.XtraGrid.GridControl();
            this.costdocBindingSource = new System.Windows.Forms.BindingSource();
            this.documentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementOfAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookedIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accDocumentsListTabComplicated = new DevExpress.XtraTab.XtraTabPage();
            this.documentsAdvancedGrid = new DevExpress.XtraGrid.GridControl();
            this.documentsAdvancedView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.mainBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTypeCodeAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocNumAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMenu2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.menuEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCustomerNameAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNetAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVatAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrencyCodeAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDueDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.paymentBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPayedAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastPaymentAtAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueInDaysAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatementOfAccountId1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bookingAmountsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayedAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.statAmountsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayedAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.otherBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsPayedAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsOverdueAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsCanceledAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreatedByNameAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreationDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl2 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.accDocumentObligationsTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.accDocumentObligationsTabSimple = new DevExpress.XtraTab.XtraTabPage();
            this.documentPositionsGrid = new DevExpress.XtraGrid.GridControl();
            this.obligationsBindingSource = new System.Windows.Forms.BindingSource();
            this.documentPositionsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOdtName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdtId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentFixing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSpecialConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConObjSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDocumentObligationsTabComplecated = new DevExpress.XtraTab.XtraTabPage();
            this.documentPositionsComplGrid = new DevExpress.XtraGrid.GridControl();
            this.documentPositionsComplView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObligationArticleNameCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationCurrencyCodeCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentFixingCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSpecialConditionsCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSupplierProfitCenterNameCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationBookingAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationStatisticalAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.documentPaymentsGrid = new DevExpress.XtraGrid.GridControl();
            this.paymentsBindingSource = new System.Windows.Forms.BindingSource();
            this.documentPaymentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.costdocHistoryGrid = new DevExpress.XtraGrid.GridControl();
            this.costdocHistoryBindingSource = new System.Windows.Forms.BindingSource();
            this.costdocHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecordTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditCostdoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCreditNoteCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocWriteOff = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocWriteOffBack = new DevExpress.XtraBars.BarButtonItem();
            this.detailsRefil = new System.Windows.Forms.Timer(this.components);
            this.documentsPopup = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).BeginInit();
            this.accDocumentsListTabControl.SuspendLayout();
            this.accDocumentsListTabSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.accDocumentsListTabComplicated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentObligationsTabControl)).BeginInit();
            this.accDocumentObligationsTabControl.SuspendLayout();
            this.accDocumentObligationsTabSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsView)).BeginInit();
            this.accDocumentObligationsTabComplecated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsView)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.accDocumentsListTabControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1351, 885);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // accDocumentsListTabControl
            // 
            this.accDocumentsListTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accDocumentsListTabControl.Location = new System.Drawing.Point(0, 0);
            this.accDocumentsListTabControl.Name = "accDocumentsListTabControl";
            this.accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabSimple;
            this.accDocumentsListTabControl.Size = new System.Drawing.Size(1351, 580);
            this.accDocumentsListTabControl.TabIndex = 1;
            this.accDocumentsListTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.accDocumentsListTabSimple,
            this.accDocumentsListTabComplicated});
            // 
            // accDocumentsListTabSimple
            // 
            this.accDocumentsListTabSimple.Controls.Add(this.documentsGrid);
            this.accDocumentsListTabSimple.Controls.Add(this.layoutControl1);
            this.accDocumentsListTabSimple.Name = "accDocumentsListTabSimple";
            this.accDocumentsListTabSimple.Size = new System.Drawing.Size(1345, 552);
            this.accDocumentsListTabSimple.Text = "xtraTabPage4";
            // 
            // documentsGrid
            // 
            this.documentsGrid.DataSource = this.costdocBindingSource;
            this.documentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.documentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.documentsGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsGrid.MainView = this.documentsView;
            this.documentsGrid.Name = "documentsGrid";
            this.documentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit1});
            this.documentsGrid.Size = new System.Drawing.Size(1345, 523);
            this.documentsGrid.TabIndex = 0;
            this.documentsGrid.UseEmbeddedNavigator = true;
            this.documentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsView});
            // 
            // costdocBindingSource
            // 
            this.costdocBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CostdocContainer);
            this.costdocBindingSource.CurrentChanged += new System.EventHandler(this.costdocBindingSource_CurrentChanged);
            // 
            // documentsView
            // 
            this.documentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocType,
            this.colDocNum,
            this.colDocDate,
            this.colCustomer,
            this.colNetAmount,
            this.colVatAmount,
            this.colTotalAmount,
            this.colCurrency,
            this.colDueDate,
            this.colCreatorName,
            this.colMenu1,
            this.colStatementOfAccountId,
            this.colIsCanceled,
            this.colIsPayed,
            this.colBookingDate,
            this.colBookedIcon});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsCanceled;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsPayed;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.colBookedIcon;
            gridFormatRule3.ColumnApplyTo = this.colDocNum;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon1.Icon")));
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule3.Rule = formatConditionRuleIconSet1;
            this.documentsView.FormatRules.Add(gridFormatRule1);
            this.documentsView.FormatRules.Add(gridFormatRule2);
            this.documentsView.FormatRules.Add(gridFormatRule3);
            this.documentsView.GridControl = this.documentsGrid;
            this.documentsView.Name = "documentsView";
            this.documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsView.OptionsView.ShowDetailButtons = false;
            this.documentsView.OptionsView.ShowGroupPanel = false;
            this.documentsView.OptionsView.ShowIndicator = false;
            this.documentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentsView_PopupMenuShowing);
            // 
            // colDocType
            // 
            this.colDocType.Caption = "Тип";
            this.colDocType.FieldName = "TypeCode";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.OptionsColumn.FixedWidth = true;
            this.colDocType.OptionsColumn.ReadOnly = true;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 0;
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Номер";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 1;
            this.colDocNum.Width = 100;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 2;
            this.colDocDate.Width = 100;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Доставчик";
            this.colCustomer.FieldName = "SupplierName";
            this.colCustomer.MinWidth = 200;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 4;
            this.colCustomer.Width = 484;
            // 
            // colNetAmount
            // 
            this.colNetAmount.Caption = "Сума";
            this.colNetAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colNetAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNetAmount.FieldName = "NetAmount";
            this.colNetAmount.Name = "colNetAmount";
            this.colNetAmount.OptionsColumn.AllowEdit = false;
            this.colNetAmount.OptionsColumn.FixedWidth = true;
            this.colNetAmount.OptionsColumn.ReadOnly = true;
            this.colNetAmount.Visible = true;
            this.colNetAmount.VisibleIndex = 5;
            this.colNetAmount.Width = 100;
            // 
            // colVatAmount
            // 
            this.colVatAmount.Caption = "ДДС";
            this.colVatAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colVatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVatAmount.FieldName = "Vat";
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.OptionsColumn.AllowEdit = false;
            this.colVatAmount.OptionsColumn.FixedWidth = true;
            this.colVatAmount.OptionsColumn.ReadOnly = true;
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 6;
            this.colVatAmount.Width = 100;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalAmount.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmount.AppearanceCell.Options.UseFont = true;
            this.colTotalAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalAmount.AppearanceHeader.Options.UseFont = true;
            this.colTotalAmount.Caption = "Общо";
            this.colTotalAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 7;
            this.colTotalAmount.Width = 100;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "Валута";
            this.colCurrency.FieldName = "CurrencyCode";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.OptionsColumn.FixedWidth = true;
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 8;
            this.colCurrency.Width = 60;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Срок за плащане";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.AllowEdit = false;
            this.colDueDate.OptionsColumn.FixedWidth = true;
            this.colDueDate.OptionsColumn.ReadOnly = true;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 9;
            this.colDueDate.Width = 99;
            // 
            // colCreatorName
            // 
            this.colCreatorName.Caption = "Създал";
            this.colCreatorName.FieldName = "CreatedByName";
            this.colCreatorName.Name = "colCreatorName";
            this.colCreatorName.OptionsColumn.AllowEdit = false;
            this.colCreatorName.OptionsColumn.FixedWidth = true;
            this.colCreatorName.OptionsColumn.ReadOnly = true;
            this.colCreatorName.Visible = true;
            this.colCreatorName.VisibleIndex = 13;
            this.colCreatorName.Width = 200;
            // 
            // colMenu1
            // 
            this.colMenu1.Caption = " ";
            this.colMenu1.ColumnEdit = this.menuEdit1;
            this.colMenu1.Name = "colMenu1";
            this.colMenu1.OptionsColumn.FixedWidth = true;
            this.colMenu1.Visible = true;
            this.colMenu1.VisibleIndex = 3;
            this.colMenu1.Width = 30;
            // 
            // menuEdit1
            // 
            this.menuEdit1.AutoHeight = false;
            this.menuEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit1.Name = "menuEdit1";
            this.menuEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit1_ButtonClick);
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.Caption = "Анулиран";
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            this.colIsCanceled.OptionsColumn.AllowEdit = false;
            this.colIsCanceled.OptionsColumn.FixedWidth = true;
            this.colIsCanceled.OptionsColumn.ReadOnly = true;
            this.colIsCanceled.Visible = true;
            this.colIsCanceled.VisibleIndex = 11;
            this.colIsCanceled.Width = 60;
            // 
            // colIsPayed
            // 
            this.colIsPayed.Caption = "Платен";
            this.colIsPayed.FieldName = "IsPayed";
            this.colIsPayed.Name = "colIsPayed";
            this.colIsPayed.OptionsColumn.AllowEdit = false;
            this.colIsPayed.OptionsColumn.FixedWidth = true;
            this.colIsPayed.OptionsColumn.ReadOnly = true;
            this.colIsPayed.Visible = true;
            this.colIsPayed.VisibleIndex = 10;
            this.colIsPayed.Width = 50;
            // 
            // colStatementOfAccountId
            // 
            this.colStatementOfAccountId.Caption = "Прот. за прихващане";
            this.colStatementOfAccountId.FieldName = "StatementOfAccountId";
            this.colStatementOfAccountId.Name = "colStatementOfAccountId";
            this.colStatementOfAccountId.OptionsColumn.AllowEdit = false;
            this.colStatementOfAccountId.OptionsColumn.FixedWidth = true;
            this.colStatementOfAccountId.OptionsColumn.ReadOnly = true;
            this.colStatementOfAccountId.Visible = true;
            this.colStatementOfAccountId.VisibleIndex = 12;
            this.colStatementOfAccountId.Width = 124;
            // 
            // colBookedIcon
            // 
            this.colBookedIcon.FieldName = "BookedIcon";
            this.colBookedIcon.Name = "colBookedIcon";
            this.colBookedIcon.OptionsColumn.FixedWidth = true;
            // 
            // colBookingDate
            // 
            this.colBookingDate.Caption = "Осчетоводен на";
            this.colBookingDate.FieldName = "BookingDate";
            this.colBookingDate.Name = "colBookingDate";
            this.colBookingDate.OptionsColumn.AllowEdit = false;
            this.colBookingDate.OptionsColumn.FixedWidth = true;
            this.colBookingDate.OptionsColumn.ReadOnly = true;
            this.colBookingDate.Visible = true;
            this.colBookingDate.VisibleIndex = 14;
            this.colBookingDate.Width = 100;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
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
            this.layoutControl1.Size = new System.Drawing.Size(1345, 29);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.documentsGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.documentsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1288, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 0;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // accDocumentsListTabComplicated
            // 
            this.accDocumentsListTabComplicated.Controls.Add(this.documentsAdvancedGrid);
            this.accDocumentsListTabComplicated.Controls.Add(this.layoutControl2);
            this.accDocumentsListTabComplicated.Name = "accDocumentsListTabComplicated";
            this.accDocumentsListTabComplicated.Size = new System.Drawing.Size(1345, 552);
            this.accDocumentsListTabComplicated.Text = "xtraTabPage5";
            // 
            // documentsAdvancedGrid
            // 
            this.documentsAdvancedGrid.DataSource = this.costdocBindingSource;
            this.documentsAdvancedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsAdvancedGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsAdvancedGrid.MainView = this.documentsAdvancedView;
            this.documentsAdvancedGrid.Name = "documentsAdvancedGrid";
            this.documentsAdvancedGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit2});
            this.documentsAdvancedGrid.Size = new System.Drawing.Size(1345, 523);
            this.documentsAdvancedGrid.TabIndex = 0;
            this.documentsAdvancedGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsAdvancedView});
            // 
            // documentsAdvancedView
            // 
            this.documentsAdvancedView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.mainBand,
            this.paymentBand,
            this.bookingAmountsBand,
            this.statAmountsBand,
            this.otherBand});
            this.documentsAdvancedView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTypeCodeAdv,
            this.colDocNumAdv,
            this.colDocDateAdv,
            this.colCustomerNameAdv,
            this.colNetAmountAdv,
            this.colVatAdv,
            this.colTotalAmountAdv,
            this.colCurrencyCodeAdv,
            this.colDueDateAdv,
            this.colPayedAmountAdv,
            this.colBalanceAmountAdv,
            this.colLastPaymentAtAdv,
            this.colOverdueInDaysAdv,
            this.colTotalAmountScAdv,
            this.colPayedAmountScAdv,
            this.colBalanceAmountScAdv,
            this.colTotalAmountBcAdv,
            this.colPayedAmountBcAdv,
            this.colBalanceAmountBcAdv,
            this.colIsPayedAdv,
            this.colIsCanceledAdv,
            this.colIsOverdueAdv,
            this.colCreatedByNameAdv,
            this.colCreationDateAdv,
            this.colMenu2,
            this.colStatementOfAccountId1});
            this.documentsAdvancedView.GridControl = this.documentsAdvancedGrid;
            this.documentsAdvancedView.Name = "documentsAdvancedView";
            this.documentsAdvancedView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsAdvancedView.OptionsView.ShowDetailButtons = false;
            this.documentsAdvancedView.OptionsView.ShowGroupPanel = false;
            this.documentsAdvancedView.OptionsView.ShowIndicator = false;
            this.documentsAdvancedView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentsView_PopupMenuShowing);
            // 
            // mainBand
            // 
            this.mainBand.Caption = "Основни";
            this.mainBand.Columns.Add(this.colTypeCodeAdv);
            this.mainBand.Columns.Add(this.colDocNumAdv);
            this.mainBand.Columns.Add(this.colDocDateAdv);
            this.mainBand.Columns.Add(this.colMenu2);
            this.mainBand.Columns.Add(this.colCustomerNameAdv);
            this.mainBand.Columns.Add(this.colNetAmountAdv);
            this.mainBand.Columns.Add(this.colVatAdv);
            this.mainBand.Columns.Add(this.colTotalAmountAdv);
            this.mainBand.Columns.Add(this.colCurrencyCodeAdv);
            this.mainBand.Columns.Add(this.colDueDateAdv);
            this.mainBand.Name = "mainBand";
            this.mainBand.VisibleIndex = 0;
            this.mainBand.Width = 816;
            // 
            // colTypeCodeAdv
            // 
            this.colTypeCodeAdv.Caption = "Тип";
            this.colTypeCodeAdv.FieldName = "TypeCode";
            this.colTypeCodeAdv.Name = "colTypeCodeAdv";
            this.colTypeCodeAdv.OptionsColumn.FixedWidth = true;
            this.colTypeCodeAdv.Visible = true;
            // 
            // colDocNumAdv
            // 
            this.colDocNumAdv.Caption = "Номер";
            this.colDocNumAdv.FieldName = "DocNum";
            this.colDocNumAdv.Name = "colDocNumAdv";
            this.colDocNumAdv.OptionsColumn.FixedWidth = true;
            this.colDocNumAdv.Visible = true;
            this.colDocNumAdv.Width = 100;
            // 
            // colDocDateAdv
            // 
            this.colDocDateAdv.Caption = "Дата";
            this.colDocDateAdv.FieldName = "DocDate";
            this.colDocDateAdv.Name = "colDocDateAdv";
            this.colDocDateAdv.OptionsColumn.FixedWidth = true;
            this.colDocDateAdv.Visible = true;
            this.colDocDateAdv.Width = 100;
            // 
            // colMenu2
            // 
            this.colMenu2.Caption = " ";
            this.colMenu2.ColumnEdit = this.menuEdit2;
            this.colMenu2.Name = "colMenu2";
            this.colMenu2.OptionsColumn.FixedWidth = true;
            this.colMenu2.Visible = true;
            this.colMenu2.Width = 30;
            // 
            // menuEdit2
            // 
            this.menuEdit2.AutoHeight = false;
            this.menuEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.menuEdit2.Name = "menuEdit2";
            this.menuEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit1_ButtonClick);
            // 
            // colCustomerNameAdv
            // 
            this.colCustomerNameAdv.Caption = "Доставчик";
            this.colCustomerNameAdv.FieldName = "SupplierName";
            this.colCustomerNameAdv.Name = "colCustomerNameAdv";
            this.colCustomerNameAdv.Visible = true;
            this.colCustomerNameAdv.Width = 111;
            // 
            // colNetAmountAdv
            // 
            this.colNetAmountAdv.Caption = "Сума";
            this.colNetAmountAdv.FieldName = "NetAmount";
            this.colNetAmountAdv.Name = "colNetAmountAdv";
            this.colNetAmountAdv.OptionsColumn.FixedWidth = true;
            this.colNetAmountAdv.Visible = true;
            // 
            // colVatAdv
            // 
            this.colVatAdv.Caption = "ДДС";
            this.colVatAdv.FieldName = "Vat";
            this.colVatAdv.Name = "colVatAdv";
            this.colVatAdv.OptionsColumn.FixedWidth = true;
            this.colVatAdv.Visible = true;
            // 
            // colTotalAmountAdv
            // 
            this.colTotalAmountAdv.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmountAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountAdv.Caption = "Общо";
            this.colTotalAmountAdv.FieldName = "TotalAmount";
            this.colTotalAmountAdv.Name = "colTotalAmountAdv";
            this.colTotalAmountAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountAdv.Visible = true;
            // 
            // colCurrencyCodeAdv
            // 
            this.colCurrencyCodeAdv.Caption = "Валута";
            this.colCurrencyCodeAdv.FieldName = "CurrencyCode";
            this.colCurrencyCodeAdv.Name = "colCurrencyCodeAdv";
            this.colCurrencyCodeAdv.OptionsColumn.FixedWidth = true;
            this.colCurrencyCodeAdv.Visible = true;
            // 
            // colDueDateAdv
            // 
            this.colDueDateAdv.Caption = "Плащане до";
            this.colDueDateAdv.FieldName = "DueDate";
            this.colDueDateAdv.Name = "colDueDateAdv";
            this.colDueDateAdv.OptionsColumn.FixedWidth = true;
            this.colDueDateAdv.Visible = true;
            this.colDueDateAdv.Width = 100;
            // 
            // paymentBand
            // 
            this.paymentBand.Caption = "Плащане";
            this.paymentBand.Columns.Add(this.colPayedAmountAdv);
            this.paymentBand.Columns.Add(this.colBalanceAmountAdv);
            this.paymentBand.Columns.Add(this.colLastPaymentAtAdv);
            this.paymentBand.Columns.Add(this.colOverdueInDaysAdv);
            this.paymentBand.Columns.Add(this.colStatementOfAccountId1);
            this.paymentBand.Name = "paymentBand";
            this.paymentBand.VisibleIndex = 1;
            this.paymentBand.Width = 502;
            // 
            // colPayedAmountAdv
            // 
            this.colPayedAmountAdv.Caption = "Платени";
            this.colPayedAmountAdv.FieldName = "PayedAmount";
            this.colPayedAmountAdv.Name = "colPayedAmountAdv";
            this.colPayedAmountAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountAdv.Visible = true;
            // 
            // colBalanceAmountAdv
            // 
            this.colBalanceAmountAdv.Caption = "Баланс";
            this.colBalanceAmountAdv.FieldName = "BalanceAmount";
            this.colBalanceAmountAdv.Name = "colBalanceAmountAdv";
            this.colBalanceAmountAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountAdv.Visible = true;
            // 
            // colLastPaymentAtAdv
            // 
            this.colLastPaymentAtAdv.Caption = "Последно плащане на";
            this.colLastPaymentAtAdv.FieldName = "LastPaymentAt";
            this.colLastPaymentAtAdv.Name = "colLastPaymentAtAdv";
            this.colLastPaymentAtAdv.OptionsColumn.FixedWidth = true;
            this.colLastPaymentAtAdv.Visible = true;
            this.colLastPaymentAtAdv.Width = 123;
            // 
            // colOverdueInDaysAdv
            // 
            this.colOverdueInDaysAdv.Caption = "Просрочие дни";
            this.colOverdueInDaysAdv.FieldName = "OverdueInDays";
            this.colOverdueInDaysAdv.Name = "colOverdueInDaysAdv";
            this.colOverdueInDaysAdv.OptionsColumn.FixedWidth = true;
            this.colOverdueInDaysAdv.Visible = true;
            this.colOverdueInDaysAdv.Width = 100;
            // 
            // colStatementOfAccountId1
            // 
            this.colStatementOfAccountId1.Caption = "Прот. за прихващане";
            this.colStatementOfAccountId1.FieldName = "StatementOfAccountId";
            this.colStatementOfAccountId1.Name = "colStatementOfAccountId1";
            this.colStatementOfAccountId1.OptionsColumn.AllowEdit = false;
            this.colStatementOfAccountId1.OptionsColumn.FixedWidth = true;
            this.colStatementOfAccountId1.OptionsColumn.ReadOnly = true;
            this.colStatementOfAccountId1.Visible = true;
            this.colStatementOfAccountId1.Width = 129;
            // 
            // bookingAmountsBand
            // 
            this.bookingAmountsBand.Caption = "Счетоводни суми";
            this.bookingAmountsBand.Columns.Add(this.colTotalAmountBcAdv);
            this.bookingAmountsBand.Columns.Add(this.colPayedAmountBcAdv);
            this.bookingAmountsBand.Columns.Add(this.colBalanceAmountBcAdv);
            this.bookingAmountsBand.Name = "bookingAmountsBand";
            this.bookingAmountsBand.VisibleIndex = 2;
            this.bookingAmountsBand.Width = 225;
            // 
            // colTotalAmountBcAdv
            // 
            this.colTotalAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colTotalAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountBcAdv.Caption = "Сума";
            this.colTotalAmountBcAdv.FieldName = "TotalAmountBc";
            this.colTotalAmountBcAdv.Name = "colTotalAmountBcAdv";
            this.colTotalAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountBcAdv.Visible = true;
            // 
            // colPayedAmountBcAdv
            // 
            this.colPayedAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colPayedAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmountBcAdv.Caption = "Платено";
            this.colPayedAmountBcAdv.FieldName = "PayedAmountBc";
            this.colPayedAmountBcAdv.Name = "colPayedAmountBcAdv";
            this.colPayedAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountBcAdv.Visible = true;
            // 
            // colBalanceAmountBcAdv
            // 
            this.colBalanceAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colBalanceAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceAmountBcAdv.Caption = "Баланс";
            this.colBalanceAmountBcAdv.FieldName = "BalanceAmountBc";
            this.colBalanceAmountBcAdv.Name = "colBalanceAmountBcAdv";
            this.colBalanceAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountBcAdv.Visible = true;
            // 
            // statAmountsBand
            // 
            this.statAmountsBand.Caption = "Статистически суми";
            this.statAmountsBand.Columns.Add(this.colTotalAmountScAdv);
            this.statAmountsBand.Columns.Add(this.colPayedAmountScAdv);
            this.statAmountsBand.Columns.Add(this.colBalanceAmountScAdv);
            this.statAmountsBand.Name = "statAmountsBand";
            this.statAmountsBand.VisibleIndex = 3;
            this.statAmountsBand.Width = 225;
            // 
            // colTotalAmountScAdv
            // 
            this.colTotalAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colTotalAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountScAdv.Caption = "Сума";
            this.colTotalAmountScAdv.FieldName = "TotalAmountSc";
            this.colTotalAmountScAdv.Name = "colTotalAmountScAdv";
            this.colTotalAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountScAdv.Visible = true;
            // 
            // colPayedAmountScAdv
            // 
            this.colPayedAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colPayedAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmountScAdv.Caption = "Платено";
            this.colPayedAmountScAdv.FieldName = "PayedAmountSc";
            this.colPayedAmountScAdv.Name = "colPayedAmountScAdv";
            this.colPayedAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountScAdv.Visible = true;
            // 
            // colBalanceAmountScAdv
            // 
            this.colBalanceAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colBalanceAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceAmountScAdv.Caption = "Баланс";
            this.colBalanceAmountScAdv.FieldName = "BalanceAmountSc";
            this.colBalanceAmountScAdv.Name = "colBalanceAmountScAdv";
            this.colBalanceAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountScAdv.Visible = true;
            // 
            // otherBand
            // 
            this.otherBand.Caption = "Служебна информация";
            this.otherBand.Columns.Add(this.colIsPayedAdv);
            this.otherBand.Columns.Add(this.colIsOverdueAdv);
            this.otherBand.Columns.Add(this.colIsCanceledAdv);
            this.otherBand.Columns.Add(this.colCreatedByNameAdv);
            this.otherBand.Columns.Add(this.colCreationDateAdv);
            this.otherBand.Name = "otherBand";
            this.otherBand.VisibleIndex = 4;
            this.otherBand.Width = 290;
            // 
            // colIsPayedAdv
            // 
            this.colIsPayedAdv.Caption = "Пл.";
            this.colIsPayedAdv.FieldName = "IsPayed";
            this.colIsPayedAdv.Name = "colIsPayedAdv";
            this.colIsPayedAdv.OptionsColumn.FixedWidth = true;
            this.colIsPayedAdv.Visible = true;
            this.colIsPayedAdv.Width = 30;
            // 
            // colIsOverdueAdv
            // 
            this.colIsOverdueAdv.Caption = "Пр.";
            this.colIsOverdueAdv.FieldName = "IsOverdue";
            this.colIsOverdueAdv.Name = "colIsOverdueAdv";
            this.colIsOverdueAdv.OptionsColumn.FixedWidth = true;
            this.colIsOverdueAdv.Visible = true;
            this.colIsOverdueAdv.Width = 30;
            // 
            // colIsCanceledAdv
            // 
            this.colIsCanceledAdv.Caption = "Ан.";
            this.colIsCanceledAdv.FieldName = "IsCanceled";
            this.colIsCanceledAdv.Name = "colIsCanceledAdv";
            this.colIsCanceledAdv.OptionsColumn.FixedWidth = true;
            this.colIsCanceledAdv.Visible = true;
            this.colIsCanceledAdv.Width = 30;
            // 
            // colCreatedByNameAdv
            // 
            this.colCreatedByNameAdv.Caption = "Създал";
            this.colCreatedByNameAdv.FieldName = "CreatedByName";
            this.colCreatedByNameAdv.Name = "colCreatedByNameAdv";
            this.colCreatedByNameAdv.OptionsColumn.FixedWidth = true;
            this.colCreatedByNameAdv.Visible = true;
            this.colCreatedByNameAdv.Width = 100;
            // 
            // colCreationDateAdv
            // 
            this.colCreationDateAdv.Caption = "Създаден на";
            this.colCreationDateAdv.FieldName = "CreationDate";
            this.colCreationDateAdv.Name = "colCreationDateAdv";
            this.colCreationDateAdv.OptionsColumn.FixedWidth = true;
            this.colCreationDateAdv.Visible = true;
            this.colCreationDateAdv.Width = 100;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.searchControl2);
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
            this.layoutControl2.Size = new System.Drawing.Size(1345, 29);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // searchControl2
            // 
            this.searchControl2.Client = this.documentsAdvancedGrid;
            this.searchControl2.Location = new System.Drawing.Point(52, 5);
            this.searchControl2.Name = "searchControl2";
            this.searchControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl2.Properties.Client = this.documentsAdvancedGrid;
            this.searchControl2.Properties.NullValuePrompt = " ";
            this.searchControl2.Size = new System.Drawing.Size(1288, 20);
            this.searchControl2.StyleController = this.layoutControl2;
            this.searchControl2.TabIndex = 0;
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl2;
            this.layoutControlItem2.CustomizationFormText = "Търсене";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlItem2.Text = "Търсене";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1351, 300);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.accDocumentObligationsTabControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1345, 272);
            this.xtraTabPage2.Text = "Позиции";
            // 
            // accDocumentObligationsTabControl
            // 
            this.accDocumentObligationsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accDocumentObligationsTabControl.Location = new System.Drawing.Point(0, 0);
            this.accDocumentObligationsTabControl.Name = "accDocumentObligationsTabControl";
            this.accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabSimple;
            this.accDocumentObligationsTabControl.Size = new System.Drawing.Size(1345, 272);
            this.accDocumentObligationsTabControl.TabIndex = 1;
            this.accDocumentObligationsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.accDocumentObligationsTabSimple,
            this.accDocumentObligationsTabComplecated});
            // 
            // accDocumentObligationsTabSimple
            // 
            this.accDocumentObligationsTabSimple.Controls.Add(this.documentPositionsGrid);
            this.accDocumentObligationsTabSimple.Name = "accDocumentObligationsTabSimple";
            this.accDocumentObligationsTabSimple.Size = new System.Drawing.Size(1339, 244);
            this.accDocumentObligationsTabSimple.Text = "xtraTabPage6";
            // 
            // documentPositionsGrid
            // 
            this.documentPositionsGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsGrid.MainView = this.documentPositionsView;
            this.documentPositionsGrid.Name = "documentPositionsGrid";
            this.documentPositionsGrid.Size = new System.Drawing.Size(1339, 244);
            this.documentPositionsGrid.TabIndex = 0;
            this.documentPositionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPositionsView});
            // 
            // obligationsBindingSource
            // 
            this.obligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // documentPositionsView
            // 
            this.documentPositionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdtName,
            this.colObligationArticleName,
            this.colObligationAmount,
            this.colObligationCurrencyCode,
            this.colObligationDocumentFixing,
            this.colObligationDocumentAmount,
            this.colSupplierFullName,
            this.colCustomerFullName,
            this.colObligationSpecialConditions,
            this.colConObjSummary,
            this.colOdtId});
            gridFormatRule4.Column = this.colOdtId;
            gridFormatRule4.ColumnApplyTo = this.colOdtName;
            gridFormatRule4.Name = "Format0";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "Arrows3_1.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon3.PredefinedName = "Arrows3_3.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule4.Rule = formatConditionRuleIconSet2;
            this.documentPositionsView.FormatRules.Add(gridFormatRule4);
            this.documentPositionsView.GridControl = this.documentPositionsGrid;
            this.documentPositionsView.Name = "documentPositionsView";
            this.documentPositionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPositionsView.OptionsView.ShowDetailButtons = false;
            this.documentPositionsView.OptionsView.ShowFooter = true;
            this.documentPositionsView.OptionsView.ShowGroupPanel = false;
            this.documentPositionsView.OptionsView.ShowIndicator = false;
            // 
            // colOdtName
            // 
            this.colOdtName.Caption = "Вид";
            this.colOdtName.FieldName = "OdtName";
            this.colOdtName.Name = "colOdtName";
            this.colOdtName.OptionsColumn.FixedWidth = true;
            this.colOdtName.Visible = true;
            this.colOdtName.VisibleIndex = 0;
            // 
            // colOdtId
            // 
            this.colOdtId.FieldName = "OdtId";
            this.colOdtId.Name = "colOdtId";
            // 
            // colObligationArticleName
            // 
            this.colObligationArticleName.Caption = "Услуга";
            this.colObligationArticleName.FieldName = "ArticleName";
            this.colObligationArticleName.MinWidth = 200;
            this.colObligationArticleName.Name = "colObligationArticleName";
            this.colObligationArticleName.Visible = true;
            this.colObligationArticleName.VisibleIndex = 1;
            this.colObligationArticleName.Width = 235;
            // 
            // colObligationAmount
            // 
            this.colObligationAmount.Caption = "Сума";
            this.colObligationAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colObligationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colObligationAmount.FieldName = "Amount";
            this.colObligationAmount.Name = "colObligationAmount";
            this.colObligationAmount.OptionsColumn.FixedWidth = true;
            this.colObligationAmount.Visible = true;
            this.colObligationAmount.VisibleIndex = 2;
            this.colObligationAmount.Width = 100;
            // 
            // colObligationCurrencyCode
            // 
            this.colObligationCurrencyCode.Caption = "Валута";
            this.colObligationCurrencyCode.FieldName = "CurrencyCode";
            this.colObligationCurrencyCode.Name = "colObligationCurrencyCode";
            this.colObligationCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colObligationCurrencyCode.Visible = true;
            this.colObligationCurrencyCode.VisibleIndex = 3;
            // 
            // colObligationDocumentFixing
            // 
            this.colObligationDocumentFixing.Caption = "Фиксинг";
            this.colObligationDocumentFixing.FieldName = "DocumentFixing";
            this.colObligationDocumentFixing.Name = "colObligationDocumentFixing";
            this.colObligationDocumentFixing.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentFixing.Visible = true;
            this.colObligationDocumentFixing.VisibleIndex = 4;
            // 
            // colObligationDocumentAmount
            // 
            this.colObligationDocumentAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colObligationDocumentAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colObligationDocumentAmount.AppearanceCell.Options.UseBackColor = true;
            this.colObligationDocumentAmount.AppearanceCell.Options.UseFont = true;
            this.colObligationDocumentAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colObligationDocumentAmount.AppearanceHeader.Options.UseFont = true;
            this.colObligationDocumentAmount.Caption = "Сума ФД";
            this.colObligationDocumentAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colObligationDocumentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colObligationDocumentAmount.FieldName = "DocumentAmount";
            this.colObligationDocumentAmount.Name = "colObligationDocumentAmount";
            this.colObligationDocumentAmount.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocumentAmount", "{0:###,###,##0.00}")});
            this.colObligationDocumentAmount.Visible = true;
            this.colObligationDocumentAmount.VisibleIndex = 5;
            this.colObligationDocumentAmount.Width = 100;
            // 
            // colSupplierFullName
            // 
            this.colSupplierFullName.Caption = "Доставчик";
            this.colSupplierFullName.FieldName = "SupplierFullName";
            this.colSupplierFullName.Name = "colSupplierFullName";
            this.colSupplierFullName.Visible = true;
            this.colSupplierFullName.VisibleIndex = 6;
            this.colSupplierFullName.Width = 146;
            // 
            // colCustomerFullName
            // 
            this.colCustomerFullName.Caption = "Клиент";
            this.colCustomerFullName.FieldName = "CustomerFullName";
            this.colCustomerFullName.Name = "colCustomerFullName";
            this.colCustomerFullName.Visible = true;
            this.colCustomerFullName.VisibleIndex = 7;
            this.colCustomerFullName.Width = 156;
            // 
            // colObligationSpecialConditions
            // 
            this.colObligationSpecialConditions.Caption = "Забележка";
            this.colObligationSpecialConditions.FieldName = "SpecialConditions";
            this.colObligationSpecialConditions.MinWidth = 300;
            this.colObligationSpecialConditions.Name = "colObligationSpecialConditions";
            this.colObligationSpecialConditions.Visible = true;
            this.colObligationSpecialConditions.VisibleIndex = 9;
            this.colObligationSpecialConditions.Width = 300;
            // 
            // colConObjSummary
            // 
            this.colConObjSummary.Caption = "Обект";
            this.colConObjSummary.FieldName = "ConObjSummary";
            this.colConObjSummary.Name = "colConObjSummary";
            this.colConObjSummary.OptionsColumn.AllowEdit = false;
            this.colConObjSummary.OptionsColumn.FixedWidth = true;
            this.colConObjSummary.OptionsColumn.ReadOnly = true;
            this.colConObjSummary.Visible = true;
            this.colConObjSummary.VisibleIndex = 8;
            this.colConObjSummary.Width = 126;
            // 
            // accDocumentObligationsTabComplecated
            // 
            this.accDocumentObligationsTabComplecated.Controls.Add(this.documentPositionsComplGrid);
            this.accDocumentObligationsTabComplecated.Name = "accDocumentObligationsTabComplecated";
            this.accDocumentObligationsTabComplecated.Size = new System.Drawing.Size(1339, 244);
            this.accDocumentObligationsTabComplecated.Text = "xtraTabPage7";
            // 
            // documentPositionsComplGrid
            // 
            this.documentPositionsComplGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsComplGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsComplGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsComplGrid.MainView = this.documentPositionsComplView;
            this.documentPositionsComplGrid.Name = "documentPositionsComplGrid";
            this.documentPositionsComplGrid.Size = new System.Drawing.Size(1339, 244);
            this.documentPositionsComplGrid.TabIndex = 0;
            this.documentPositionsComplGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPositionsComplView});
            // 
            // documentPositionsComplView
            // 
            this.documentPositionsComplView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObligationArticleNameCompl,
            this.colObligationAmountCompl,
            this.colObligationCurrencyCodeCompl,
            this.colObligationDocumentFixingCompl,
            this.colObligationDocumentAmountCompl,
            this.colObligationSpecialConditionsCompl,
            this.colObligationSupplierProfitCenterNameCompl,
            this.colObligationBookingAmountCompl,
            this.colObligationStatisticalAmountCompl});
            this.documentPositionsComplView.GridControl = this.documentPositionsComplGrid;
            this.documentPositionsComplView.Name = "documentPositionsComplView";
            this.documentPositionsComplView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPositionsComplView.OptionsView.ShowDetailButtons = false;
            this.documentPositionsComplView.OptionsView.ShowGroupPanel = false;
            this.documentPositionsComplView.OptionsView.ShowIndicator = false;
            // 
            // colObligationArticleNameCompl
            // 
            this.colObligationArticleNameCompl.Caption = "Услуга";
            this.colObligationArticleNameCompl.FieldName = "ArticleName";
            this.colObligationArticleNameCompl.MinWidth = 200;
            this.colObligationArticleNameCompl.Name = "colObligationArticleNameCompl";
            this.colObligationArticleNameCompl.OptionsColumn.AllowEdit = false;
            this.colObligationArticleNameCompl.OptionsColumn.ReadOnly = true;
            this.colObligationArticleNameCompl.Visible = true;
            this.colObligationArticleNameCompl.VisibleIndex = 0;
            this.colObligationArticleNameCompl.Width = 264;
            // 
            // colObligationAmountCompl
            // 
            this.colObligationAmountCompl.Caption = "Сума";
            this.colObligationAmountCompl.FieldName = "Amount";
            this.colObligationAmountCompl.Name = "colObligationAmountCompl";
            this.colObligationAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationAmountCompl.Visible = true;
            this.colObligationAmountCompl.VisibleIndex = 1;
            // 
            // colObligationCurrencyCodeCompl
            // 
            this.colObligationCurrencyCodeCompl.Caption = "Валута";
            this.colObligationCurrencyCodeCompl.FieldName = "CurrencyCode";
            this.colObligationCurrencyCodeCompl.Name = "colObligationCurrencyCodeCompl";
            this.colObligationCurrencyCodeCompl.OptionsColumn.AllowEdit = false;
            this.colObligationCurrencyCodeCompl.OptionsColumn.FixedWidth = true;
            this.colObligationCurrencyCodeCompl.OptionsColumn.ReadOnly = true;
            this.colObligationCurrencyCodeCompl.Visible = true;
            this.colObligationCurrencyCodeCompl.VisibleIndex = 2;
            // 
            // colObligationDocumentFixingCompl
            // 
            this.colObligationDocumentFixingCompl.Caption = "Фиксинг";
            this.colObligationDocumentFixingCompl.FieldName = "DocumentFixing";
            this.colObligationDocumentFixingCompl.Name = "colObligationDocumentFixingCompl";
            this.colObligationDocumentFixingCompl.OptionsColumn.AllowEdit = false;
            this.colObligationDocumentFixingCompl.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentFixingCompl.OptionsColumn.ReadOnly = true;
            this.colObligationDocumentFixingCompl.Visible = true;
            this.colObligationDocumentFixingCompl.VisibleIndex = 3;
            // 
            // colObligationDocumentAmountCompl
            // 
            this.colObligationDocumentAmountCompl.Caption = "Сума ФД";
            this.colObligationDocumentAmountCompl.FieldName = "DocumentAmount";
            this.colObligationDocumentAmountCompl.Name = "colObligationDocumentAmountCompl";
            this.colObligationDocumentAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationDocumentAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationDocumentAmountCompl.Visible = true;
            this.colObligationDocumentAmountCompl.VisibleIndex = 4;
            // 
            // colObligationSpecialConditionsCompl
            // 
            this.colObligationSpecialConditionsCompl.Caption = "Забележка";
            this.colObligationSpecialConditionsCompl.FieldName = "SpecialConditions";
            this.colObligationSpecialConditionsCompl.MinWidth = 300;
            this.colObligationSpecialConditionsCompl.Name = "colObligationSpecialConditionsCompl";
            this.colObligationSpecialConditionsCompl.OptionsColumn.AllowEdit = false;
            this.colObligationSpecialConditionsCompl.OptionsColumn.ReadOnly = true;
            this.colObligationSpecialConditionsCompl.Visible = true;
            this.colObligationSpecialConditionsCompl.VisibleIndex = 5;
            this.colObligationSpecialConditionsCompl.Width = 380;
            // 
            // colObligationSupplierProfitCenterNameCompl
            // 
            this.colObligationSupplierProfitCenterNameCompl.Caption = "Финансов център";
            this.colObligationSupplierProfitCenterNameCompl.FieldName = "SupplierProfitCenterName";
            this.colObligationSupplierProfitCenterNameCompl.Name = "colObligationSupplierProfitCenterNameCompl";
            this.colObligationSupplierProfitCenterNameCompl.OptionsColumn.AllowEdit = false;
            this.colObligationSupplierProfitCenterNameCompl.OptionsColumn.ReadOnly = true;
            this.colObligationSupplierProfitCenterNameCompl.Visible = true;
            this.colObligationSupplierProfitCenterNameCompl.VisibleIndex = 6;
            this.colObligationSupplierProfitCenterNameCompl.Width = 243;
            // 
            // colObligationBookingAmountCompl
            // 
            this.colObligationBookingAmountCompl.Caption = "Сума [BLG]";
            this.colObligationBookingAmountCompl.FieldName = "BookingAmount";
            this.colObligationBookingAmountCompl.Name = "colObligationBookingAmountCompl";
            this.colObligationBookingAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationBookingAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationBookingAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationBookingAmountCompl.Visible = true;
            this.colObligationBookingAmountCompl.VisibleIndex = 7;
            // 
            // colObligationStatisticalAmountCompl
            // 
            this.colObligationStatisticalAmountCompl.Caption = "Сума [EUR]";
            this.colObligationStatisticalAmountCompl.FieldName = "StatisticalAmount";
            this.colObligationStatisticalAmountCompl.Name = "colObligationStatisticalAmountCompl";
            this.colObligationStatisticalAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationStatisticalAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationStatisticalAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationStatisticalAmountCompl.Visible = true;
            this.colObligationStatisticalAmountCompl.VisibleIndex = 8;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.documentPaymentsGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1345, 272);
            this.xtraTabPage3.Text = "Плащания";
            // 
            // documentPaymentsGrid
            // 
            this.documentPaymentsGrid.DataSource = this.paymentsBindingSource;
            this.documentPaymentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPaymentsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPaymentsGrid.MainView = this.documentPaymentsView;
            this.documentPaymentsGrid.Name = "documentPaymentsGrid";
            this.documentPaymentsGrid.Size = new System.Drawing.Size(1345, 272);
            this.documentPaymentsGrid.TabIndex = 0;
            this.documentPaymentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPaymentsView});
            // 
            // paymentsBindingSource
            // 
            this.paymentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CashOrBankAccountTransactionContainer);
            // 
            // documentPaymentsView
            // 
            this.documentPaymentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn31,
            this.gridColumn32});
            this.documentPaymentsView.GridControl = this.documentPaymentsGrid;
            this.documentPaymentsView.Name = "documentPaymentsView";
            this.documentPaymentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPaymentsView.OptionsView.ShowDetailButtons = false;
            this.documentPaymentsView.OptionsView.ShowGroupPanel = false;
            this.documentPaymentsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Дата";
            this.gridColumn27.FieldName = "TransactionDate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.FixedWidth = true;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Сума";
            this.gridColumn28.FieldName = "Amount";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.FixedWidth = true;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Валута";
            this.gridColumn29.FieldName = "CurrencyCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Каса/Банка";
            this.gridColumn31.FieldName = "AccountExtendedName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.FixedWidth = true;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 300;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Забележка";
            this.gridColumn32.FieldName = "Note";
            this.gridColumn32.MinWidth = 200;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            this.gridColumn32.Width = 793;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.costdocHistoryGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1345, 272);
            this.xtraTabPage1.Text = "История";
            // 
            // costdocHistoryGrid
            // 
            this.costdocHistoryGrid.DataSource = this.costdocHistoryBindingSource;
            this.costdocHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costdocHistoryGrid.Location = new System.Drawing.Point(0, 0);
            this.costdocHistoryGrid.MainView = this.costdocHistoryView;
            this.costdocHistoryGrid.MenuManager = this.bm;
            this.costdocHistoryGrid.Name = "costdocHistoryGrid";
            this.costdocHistoryGrid.Size = new System.Drawing.Size(1345, 272);
            this.costdocHistoryGrid.TabIndex = 0;
            this.costdocHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costdocHistoryView});
            // 
            // costdocHistoryView
            // 
            this.costdocHistoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordTypeName,
            this.colRegDate,
            this.colRegByName,
            this.gridColumn1});
            this.costdocHistoryView.GridControl = this.costdocHistoryGrid;
            this.costdocHistoryView.Name = "costdocHistoryView";
            this.costdocHistoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.costdocHistoryView.OptionsView.ShowDetailButtons = false;
            this.costdocHistoryView.OptionsView.ShowGroupPanel = false;
            this.costdocHistoryView.OptionsView.ShowIndicator = false;
            // 
            // colRecordTypeName
            // 
            this.colRecordTypeName.Caption = "Операция";
            this.colRecordTypeName.FieldName = "RecordTypeName";
            this.colRecordTypeName.Name = "colRecordTypeName";
            this.colRecordTypeName.OptionsColumn.FixedWidth = true;
            this.colRecordTypeName.Visible = true;
            this.colRecordTypeName.VisibleIndex = 0;
            this.colRecordTypeName.Width = 140;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 1;
            this.colRegDate.Width = 140;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Изпълнил";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 2;
            this.colRegByName.Width = 300;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 763;
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditCostdoc,
            this.btnCancelDocument,
            this.barSubItem1,
            this.btnCreditNoteCreate,
            this.btnCostdocWriteOff,
            this.btnCostdocWriteOffBack});
            this.bm.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 885);
            this.barDockControlBottom.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 885);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1351, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 885);
            // 
            // btnEditCostdoc
            // 
            this.btnEditCostdoc.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на ограничено множество от атри" +
    "бутите на документа";
            this.btnEditCostdoc.Id = 0;
            this.btnEditCostdoc.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCostdoc.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCostdoc.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCostdoc.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCostdoc.Name = "btnEditCostdoc";
            // 
            // btnCancelDocument
            // 
            this.btnCancelDocument.Caption = "<size=+2><b>Анулиране</b></size><br>На анулиране подлежат само неплатени документ" +
    "и.";
            this.btnCancelDocument.Id = 2;
            this.btnCancelDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelDocument.Name = "btnCancelDocument";
            this.btnCancelDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelDocument_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално оп" +
    "асни действия.";
            this.barSubItem1.Id = 3;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreditNoteCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocWriteOff),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocWriteOffBack)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnCreditNoteCreate
            // 
            this.btnCreditNoteCreate.Caption = "<size=+2><b>Регистриране на кредитно известие</b></size><br>Регистриране на креди" +
    "тно известие за избрания финансов документ.";
            this.btnCreditNoteCreate.Id = 4;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreditNoteCreate.Name = "btnCreditNoteCreate";
            this.btnCreditNoteCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreditNoteCreate_ItemClick);
            // 
            // btnCostdocWriteOff
            // 
            this.btnCostdocWriteOff.Caption = "<size=+2><b>Отписване</b></size><br>Отписване на избрания финансов документ.";
            this.btnCostdocWriteOff.Id = 5;
            this.btnCostdocWriteOff.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCostdocWriteOff.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCostdocWriteOff.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCostdocWriteOff.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCostdocWriteOff.Name = "btnCostdocWriteOff";
            this.btnCostdocWriteOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocWriteOff_ItemClick);
            // 
            // btnCostdocWriteOffBack
            // 
            this.btnCostdocWriteOffBack.Caption = "<size=+2><b>Анулиране на отписване</b></size><br>Ануиране на отписване на избрани" +
    "я финансов документ.";
            this.btnCostdocWriteOffBack.Id = 6;
            this.btnCostdocWriteOffBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCostdocWriteOffBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCostdocWriteOffBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCostdocWriteOffBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCostdocWriteOffBack.Name = "btnCostdocWriteOffBack";
            this.btnCostdocWriteOffBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocWriteOffBack_ItemClick);
            // 
            // detailsRefil
            // 
            this.detailsRefil.Tick += new System.EventHandler(this.detailsRefil_Tick);
            // 
            // documentsPopup
            // 
            this.documentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCostdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.documentsPopup.Manager = this.bm;
            this.documentsPopup.Name = "documentsPopup";
            // 
            // OfFdCostdocInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfFdCostdocInsert";
            this.Size = new System.Drawing.Size(1351, 885);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).EndInit();
            this.accDocumentsListTabControl.ResumeLayout(false);
            this.accDocumentsListTabSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.accDocumentsListTabComplicated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentObligationsTabControl)).EndInit();
            this.accDocumentObligationsTabControl.ResumeLayout(false);
            this.accDocumentObligationsTabSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsView)).EndInit();
            this.accDocumentObligationsTabComplecated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplView)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsView)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocHistoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Designer fields

        /// <summary>
        /// The detailsRefil timer and the bar manager are created with this container, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl documentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colNetAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorName;
        private DevExpress.XtraGrid.GridControl documentPositionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPositionsView;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentFixing;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSpecialConditions;
        private DevExpress.XtraGrid.GridControl documentPaymentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPaymentsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraTab.XtraTabControl accDocumentsListTabControl;
        private DevExpress.XtraTab.XtraTabPage accDocumentsListTabSimple;
        private DevExpress.XtraTab.XtraTabPage accDocumentsListTabComplicated;
        private DevExpress.XtraGrid.GridControl documentsAdvancedGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView documentsAdvancedView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTypeCodeAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNumAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocDateAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerNameAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNetAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVatAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrencyCodeAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDueDateAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastPaymentAtAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueInDaysAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsPayedAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsOverdueAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsCanceledAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatedByNameAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreationDateAdv;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Both list grids, simple and banded, bind here and share one current row. Its
        /// CurrentChanged event drives the detail reload.
        /// </summary>
        private System.Windows.Forms.BindingSource costdocBindingSource;
        /// <summary>
        /// Its Interval is never set, so it runs at the WinForms timer default of 100 ms. It serves
        /// only as the debounce for detail loads.
        /// </summary>
        private System.Windows.Forms.Timer detailsRefil;
        /// <summary>
        /// Shared by the simple and complicated position grids, so both show the same rows.
        /// </summary>
        private System.Windows.Forms.BindingSource obligationsBindingSource;
        private DevExpress.XtraTab.XtraTabControl accDocumentObligationsTabControl;
        private DevExpress.XtraTab.XtraTabPage accDocumentObligationsTabSimple;
        private DevExpress.XtraTab.XtraTabPage accDocumentObligationsTabComplecated;
        private DevExpress.XtraGrid.GridControl documentPositionsComplGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPositionsComplView;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationArticleNameCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationCurrencyCodeCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentFixingCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSpecialConditionsCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSupplierProfitCenterNameCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationBookingAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationStatisticalAmountCompl;
        /// <summary>
        /// Owns every menu item of the document popup. It also serves as the menu manager of the
        /// history grid.
        /// </summary>
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit1;
        /// <summary>
        /// Shows btnEditCostdoc plus barSubItem1, and barSubItem1 holds the credit note, cancel,
        /// write-off and reversal buttons.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu documentsPopup;
        private DevExpress.XtraBars.BarButtonItem btnEditCostdoc;
        private DevExpress.XtraBars.BarButtonItem btnCancelDocument;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMenu2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit2;
        /// <summary>
        /// Filled by RflPayments and emptied by detailsRefil_Tick when no costdoc is selected.
        /// </summary>
        private System.Windows.Forms.BindingSource paymentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPayed;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl costdocHistoryGrid;
        private System.Windows.Forms.BindingSource costdocHistoryBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView costdocHistoryView;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colOdtName;
        /// <summary>
        /// Hidden column whose value drives the arrow icon rule drawn in the OdtName column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOdtId;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingDate;
        /// <summary>
        /// Hidden column whose value drives the icon rule drawn in the DocNum column of the simple
        /// list.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBookedIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementOfAccountId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand mainBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand paymentBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatementOfAccountId1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bookingAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand statAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand otherBand;
        private DevExpress.XtraGrid.Columns.GridColumn colConObjSummary;
        private DevExpress.XtraBars.BarButtonItem btnCreditNoteCreate;
        private DevExpress.XtraBars.BarButtonItem btnCostdocWriteOff;
        private DevExpress.XtraBars.BarButtonItem btnCostdocWriteOffBack;

        #endregion
    }
}
