/*
 * Ribbon form that lists weekly call-list items from the CRM service and the customers excluded
 * from call lists, and lets the user call, cancel or reroute items and lift exclusions. Loading is
 * deferred: Load starts the init timer, and its first tick loads the manager configuration,
 * applies role permissions to buttons and columns, then fills the items grid, closing the form if
 * any step fails. The three scope check buttons set both the server query scope (Active, Closed,
 * Canceled) and the visible columns, and row actions are offered only in Active mode. Most actions
 * that change data end by refilling their grid, and each refill tries to refocus the row that was
 * current before. The two ribbon pages drive a tab control whose headers are hidden, so page
 * selection alone decides which grid is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;


using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using welnerio.Forms;
using welnerio.Services;
using selvano.CallLists.Common;
using welnerio.Subjects.Editors;
using welnerio.ApplicationMenu;
using selvano.OutgoingPhoneCall;

namespace selvano.CallLists
{
	public class StandartCallListForm : RibbonForm
	{
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;
        private CRMService crmService;
        /// <summary>
        /// Id of the items row that was current before a refill; 0 means none, since only positive
        /// ids are searched for afterwards.
        /// </summary>
        private int currentCallListItemId;
        /// <summary>
        /// Same as currentCallListItemId, but for the exceptions grid, keyed by GroupItemId.
        /// </summary>
        private int currentCustomerRestrictionItemId;
        /// <summary>
        /// Items from the last refill, sorted by descending OverralRating and bound to the items
        /// grid.
        /// </summary>
        private List<CallListItemContainer> items;
        /// <summary>
        /// Exception group items from the last refill, bound to the exceptions grid.
        /// </summary>
        private List<GroupItemContainer> customerExceptionItems;
        /// <summary>
        /// Role permissions loaded during init. ReleaseBlockedSubject reads CanCancelException from
        /// it, so it must be loaded first; init closes the form if loading fails.
        /// </summary>
        private CrmWeekCallListRoleConfig crmWeekCallListRoleConfig;
        /// <summary>
        /// Shown over a grid during each refill and hidden on both the success and the failure
        /// path.
        /// </summary>
        private WaitComponent wait;
        /// <summary>
        /// Menu control taken from the main form and used as the ribbon's application button
        /// drop-down.
        /// </summary>
        private ApplicationMenuControl amc = null;
        /// <summary>
        /// Builds only the controls; mainForm, role, the service, the wait component and the menu
        /// control all stay null.
        /// </summary>
        public StandartCallListForm()
		{
			InitializeComponent();
		}
        public StandartCallListForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            // The multi-action group stays hidden until callListItemsView_SelectionChanged sees
            // more than one selected row.
            ribbonPageGroup2.Visible = false;
            btnCancelMulty.Visibility = BarItemVisibility.Never;
            btnActivateMulty.Visibility = BarItemVisibility.Never;
            // Tab headers are hidden because ribbon_SelectedPageChanged switches tabs to match the
            // selected ribbon page.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            mainForm = MainForm;
            role = Role;
            crmService = new CRMService(mainForm,role,null);
            // btnFilter1 starts down in the designer, so this applies the Active-mode columns and
            // buttons before any data is loaded.
            UpdateGridColumns();
            // UpdateGridColumns already hides the period editor in Active mode; it shows the
            // editor again only for Closed and Canceled.
            periodBackEdit.Visibility = BarItemVisibility.Never;

            // Selects the first period item so that the first refill finds a PeriodFilterItem in
            // EditValue.
            periodBackRepositoryEdit.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            periodBackEdit.EditValue = periodBackRepositoryEdit.Items[0];

            wait = new WaitComponent();

            // Used by ribbon_ApplicationButtonClick, which asks this control to show itself.
            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;
        }
        /// <summary>
        /// Builds a CRM manager config keyed by system, module and client id with an empty role
        /// key, then replaces it with what MdoUtils.LoadMdo returns, cast to CrmManagerConfig. The
        /// result is later passed to the outgoing call form in MakeOusideCall.
        /// </summary>
        private void LoadConfig()
        {
            config = new CrmManagerConfig();
            config.SystemId = (int)enolasys_types.enolasys_MGR;
            config.ModuleId = (int)ModuleTypes.ModuleType_CRM;
            config.RoleKey = "";
            config.ClientId1 = (int)id1_types.id1_Client;

            MdoUtils mdoUtils = new MdoUtils(mainForm, role);
            // The as-cast yields null if LoadMdo returns an object of another type.
            config = mdoUtils.LoadMdo(config, false) as CrmManagerConfig;
        }
        /// <summary>
        /// Loads the role's call-list permissions and maps each flag onto a control: import and
        /// export list buttons, process and cancel items, multi-cancel, the exceptions page and the
        /// release column. Both catch branches wrap the error in a plain Exception so that
        /// init_Tick closes the form; only non-service errors are logged here.
        /// </summary>
        private void EnforceRoleConfiguration()
        {
            try
            {
                crmWeekCallListRoleConfig = crmService.LoadCrmWeekCallListRoleConfig();

                btnNewStandartCallList1.Visibility = crmWeekCallListRoleConfig.CanMakeImportList ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnNewStandartCallList2.Visibility = crmWeekCallListRoleConfig.CanMakeExportList ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnProcessCallListItem.Enabled = crmWeekCallListRoleConfig.CanProcessItem;
                btnCancelCallListItem.Enabled = crmWeekCallListRoleConfig.CanCancelItem;

                // Multi-cancel follows the single-cancel permission; its visibility is still set
                // separately by UpdateGridColumns for each scope.
                btnCancelMulty.Enabled = crmWeekCallListRoleConfig.CanCancelItem;
                ribbonPage2.Visible = crmWeekCallListRoleConfig.CanSeeExceptions;

                // Hiding this column removes the grid button that calls ReleaseBlockedSubject,
                // which also checks the same flag itself.
                colEverydaySharedReleaseBlockedSubject.Visible = crmWeekCallListRoleConfig.CanCancelException;
            }
            catch (ServiceException ex)
            {
                throw new Exception("EnforceRoleConfiguration failed", ex);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
                throw new Exception("EnforceRoleConfiguration failed", ex);
            }
        }
        /// <summary>
        /// Opens the source dialog modally with list type LP and refills the items once it closes,
        /// whatever its result.
        /// </summary>
        private void GenerateLpNewStandardCallList()
        {
            using (CallListSourseForm1 f = new CallListSourseForm1(this.mainForm, this.role, new CallListSourseForm1Settings { ListType = "LP" }))
            {
                f.ShowDialog();
                this.RefillEverydaySharedItems(false);
            }
        }
        /// <summary>
        /// Same as the LP variant, with list type UP.
        /// </summary>
        private void GenerateUpNewStandardCallList()
        {
            using (CallListSourseForm1 f = new CallListSourseForm1(this.mainForm, this.role, new CallListSourseForm1Settings { ListType = "UP" }))
            {
                f.ShowDialog();
                this.RefillEverydaySharedItems(false);
            }
        }
        /// <summary>
        /// Builds a restriction from the period editor and the scope buttons, loads matching items
        /// from the service, orders them by descending OverralRating, composes a readable result
        /// text for each and binds them, then refocuses the previous row. With Rethrow false any
        /// failure only hides the wait component and the previous data stays bound; init passes
        /// true so that a failed first load closes the form.
        /// </summary>
        private void RefillEverydaySharedItems(bool Rethrow)
        {
            try
            {
                wait.ShowPP(this.callListItemsGrid, "Опресняване", "Извличане на елементите на call list-а");
               
                AldedorListRestriction restriction = new AldedorListRestriction();
                // The three type checks below are independent ifs; a type that matches none of
                // them leaves RestrictionType at its default.
                PeriodFilterItem periodBackFilterItem = this.periodBackEdit.EditValue as PeriodFilterItem;

                //1 NoFilter
                if (periodBackFilterItem.ItemType == PeriodFilterItemTypes.All)
                {
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.NoFilter;
                }
                //2 MonthsBack
                if (periodBackFilterItem.ItemType == PeriodFilterItemTypes.Month)
                {
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
                    restriction.MonthsBack = periodBackFilterItem.MonthsBack;
                }
                //3 TimeInterval
                if (periodBackFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.TimeInterval;

                    restriction.BegDate = periodBackFilterItem.BegDate;
                    restriction.EndDate = periodBackFilterItem.EndDate;
                }
                //1 Active
                if (this.btnFilter1.Down)
                {
                    restriction.RestrictionScope = AldedorEnumsAldedorListScope.Active;
                }
                //2. Closed
                if (this.btnFilter2.Down)
                {
                    restriction.RestrictionScope = AldedorEnumsAldedorListScope.Closed;
                }
                //4. Canceled
                if (this.btnFilter3.Down)
                {
                    restriction.RestrictionScope = AldedorEnumsAldedorListScope.Canceled;
                }

                //Fill
                this.currentCallListItemId = 0;
                CallListItemContainer prevCallListItem = this.callListItemsBindingSource.Current as CallListItemContainer;
                if (prevCallListItem != null)
                {
                    this.currentCallListItemId = prevCallListItem.CallListItemId;
                }

                // Sorting by descending OverralRating puts the highest-rated customers at the top
                // of the grid.
                this.items = this.crmService.EverydaySharedGetItems(restriction).OrderByDescending(o => o.OverralRating).ToList();

                // parts is reused for every item and cleared per item; items whose ResultIndex is
                // null are skipped and keep their current ResultIndexText.
                List<string> parts = new List<string>();
                foreach (CallListItemContainer itemContainer in this.items)
                {
                    if (itemContainer.ResultIndex != null)
                    {
                        parts.Clear();
                        // Each tag is a plain substring test and several can match; matched
                        // phrases are joined with single spaces in this fixed order. Example: an
                        // index containing NoAnswer and NegativeOther yields the no-answer phrase,
                        // one space, then the other-refusal phrase.
                        if (itemContainer.ResultIndex.Contains("NoShipmentThisWeek"))
                        {
                            parts.Add("няма пратки за тази седмица");
                        }
                        if (itemContainer.ResultIndex.Contains("NoAnswer"))
                        {
                            parts.Add("клиента не отговаря");
                        }
                        if (itemContainer.ResultIndex.Contains("DoNotDisturb"))
                        {
                            parts.Add("клиента не желае да получава обаждания");
                        }
                        if (itemContainer.ResultIndex.Contains("NegativeOther"))
                        {
                            parts.Add("друга причина за отказ");
                        }
                        if (itemContainer.ResultIndex.Contains("ContactedByOtherMethods"))
                        {
                            parts.Add("клиента се контактува по други канали");
                        }
                        if (itemContainer.ResultIndex.Contains("SuspendTill"))
                        {
                            // Tags that carry a value are parsed with ProcessIndex, and the text
                            // stored under the named key is placed into the phrase.
                            ProcessIndex pi = new ProcessIndex(itemContainer.ResultIndex);
                            parts.Add(String.Format("клиента не желае да получава обаждания до {0}",pi.GetIndexValue("DontCallTillDateText")));
                        }
                        if (itemContainer.ResultIndex.Contains("LostDestination"))
                        {
                            ProcessIndex pi = new ProcessIndex(itemContainer.ResultIndex);
                            parts.Add(String.Format("клиента вече няма пратки по дестинации {0}",pi.GetIndexValue("LostDestinationsText")));
                        }
                        if (itemContainer.ResultIndex.Contains("PositiveResult"))
                        {
                            ProcessIndex pi = new ProcessIndex(itemContainer.ResultIndex);
                            // The "{0}" format inserts the stored positive-result text with no
                            // surrounding words.
                            parts.Add(String.Format("{0}", pi.GetIndexValue("PositiveResultText")));
                        }
                        itemContainer.ResultIndexText = String.Join(" ",parts.ToArray());
                    }
                }


                this.callListItemsBindingSource.DataSource = this.items;

                // LocateByValue returns Int32.MinValue when no row has that id, for example when
                // the row left the current scope after processing; focus is then left as the grid
                // sets it.
                if (this.currentCallListItemId > 0)
                {
                    int objectHandle = this.callListItemsView.LocateByValue("CallListItemId", currentCallListItemId);
                    if (objectHandle != System.Int32.MinValue)
                    {
                        // The grid is made the active control before the row is focused, so
                        // keyboard focus ends on the restored row.
                        this.ActiveControl = callListItemsGrid;
                        this.callListItemsView.FocusedRowHandle = objectHandle;
                        this.callListItemsView.MakeRowVisible(objectHandle);
                        this.callListItemsView.Focus();
                    }
                }
                this.wait.HidePP();
            }
            catch
            {
                // The wait component is hidden here as well, otherwise it would stay shown after
                // an error.
                this.wait.HidePP();
                if (Rethrow)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern for the exceptions grid: scope from the two check buttons (GroupIndex 6),
        /// blocked-customer group items loaded from the service, binding, and focus restored by
        /// GroupItemId. No period filter and no sorting are applied here.
        /// </summary>
        private void RefillCustomerExceptions(bool Rethrow)
        {
            try
            {
                wait.ShowPP(this.customerExceptionsGrid, "Опресняване", "Извличане на изключенията по клиенти");

                // If neither exception button is down, RestrictionScope keeps its default.
                AldedorListRestriction restriction = new AldedorListRestriction();
                //1. Active
                if (this.btnExceptionsFilter1.Down)
                {
                    restriction.RestrictionScope = AldedorEnumsAldedorListScope.Active;
                }
                //3. Removed
                if (this.btnExceptionsFilter2.Down)
                {
                    restriction.RestrictionScope = AldedorEnumsAldedorListScope.Removed;
                }

                //Fill
                this.currentCustomerRestrictionItemId = 0;
                GroupItemContainer prevGroupItem = this.customerExceptionsBindingSource.Current as GroupItemContainer;
                if (prevGroupItem != null)
                {
                    this.currentCustomerRestrictionItemId = prevGroupItem.GroupItemId;
                }

                this.customerExceptionItems = this.crmService.LoadEverydaySharedCallListBlockedUsersGroupItems(restriction);
                this.customerExceptionsBindingSource.DataSource = this.customerExceptionItems;

                if (this.currentCustomerRestrictionItemId > 0)
                {
                    int objectHandle = this.customerExceptionsView.LocateByValue("GroupItemId", currentCustomerRestrictionItemId);
                    if (objectHandle != System.Int32.MinValue)
                    {
                        this.ActiveControl = customerExceptionsGrid;
                        this.customerExceptionsView.FocusedRowHandle = objectHandle;
                        this.customerExceptionsView.MakeRowVisible(objectHandle);
                        this.customerExceptionsView.Focus();
                    }
                }

                this.wait.HidePP();
            }
            catch
            {
                this.wait.HidePP();
                if (Rethrow)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Processes the current item. Only in Active mode and with a current row, it marks the
        /// item processed through the service, then opens the outgoing call form modally with the
        /// container the service returned, and refills afterwards.
        /// </summary>
        private void MakeOusideCall()
        {
            //Create outgoing phone call
            if (!this.btnFilter1.Down)
            {
                return;
            }
            CallListItemContainer callListItem = this.callListItemsBindingSource.Current as CallListItemContainer;

            if (callListItem == null)
            {
                return;
            }

            // The item is first marked as processed on the server and the returned container
            // replaces the local one, so the call form gets the server's version. If that step
            // throws, the error is logged and the method returns with no call form.
            try
            {
                callListItem = crmService.EverydaySharedProcessItem(callListItem);
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
                return;
            }

            try
            {
                // The grid is disabled while the call form is open and is re-enabled on both the
                // normal and the error path below.
                this.callListItemsGrid.Enabled = false;
                using (OutgoingPhoneCallCreateForm1 f = new OutgoingPhoneCallCreateForm1(this.mainForm
                                                                                        , this.role
                                                                                        , this.config
                                                                                        , new OutgoingPhoneCallCreateForm1Settings { CallListItem = callListItem }))
                {
                    f.ShowDialog();
                    this.callListItemsGrid.Enabled = true;
                    // Refilling shows the processed row in its new state; with Rethrow false a
                    // refill error does not reach the catch below.
                    this.RefillEverydaySharedItems(false);
                }
            }
            catch (Exception ex)
            {
                this.callListItemsGrid.Enabled = true;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Sets column and button visibility for the chosen scope: Active shows processing and
        /// result columns, Closed adds the closed columns, Canceled shows only the cancel columns.
        /// The period editor appears only for Closed and Canceled, multi-cancel only for Active,
        /// and btnActivateMulty stays hidden in all three. Each branch clears the selection so that
        /// rows selected under one scope are not passed to a multi action under another.
        /// </summary>
        private void UpdateGridColumns()
        {
            if (btnFilter1.Down)
            {
                colProcessedAt.Visible = true;
                colProcessedByName.Visible = true;

                colCanceledAt.Visible = false;
                colCanceledByName.Visible = false;

                colClosedAt.Visible = false;
                colClosedByName.Visible = false;

                colResultIndexText.Visible = true;

                periodBackEdit.Visibility = BarItemVisibility.Never;
                btnCancelMulty.Visibility = BarItemVisibility.Always;
                btnActivateMulty.Visibility = BarItemVisibility.Never;

                this.callListItemsView.ClearSelection();
            }
            if (btnFilter2.Down)
            {
                colProcessedAt.Visible = true;
                colProcessedByName.Visible = true;

                colClosedAt.Visible = true;
                colClosedByName.Visible = true;

                colCanceledAt.Visible = false;
                colCanceledByName.Visible = false;

                colResultIndexText.Visible = true;

                periodBackEdit.Visibility = BarItemVisibility.Always;
                btnCancelMulty.Visibility = BarItemVisibility.Never;
                btnActivateMulty.Visibility = BarItemVisibility.Never;

                this.callListItemsView.ClearSelection();
            }
            if (btnFilter3.Down)
            {
                colCanceledAt.Visible = true;
                colCanceledByName.Visible = true;

                colProcessedAt.Visible = false;
                colProcessedByName.Visible = false;

                colClosedAt.Visible = false;
                colClosedByName.Visible = false;

                colResultIndexText.Visible = false;

                periodBackEdit.Visibility = BarItemVisibility.Always;
                btnCancelMulty.Visibility = BarItemVisibility.Never;
                btnActivateMulty.Visibility = BarItemVisibility.Never;

                this.callListItemsView.ClearSelection();
            }
        }
        /// <summary>
        /// Returns the row object for each selected handle, or an empty list when nothing is
        /// selected; MultiSelect is on in the designer.
        /// </summary>
        private List<CallListItemContainer> GetSelected()
        {
            List<CallListItemContainer> l = new List<CallListItemContainer>();
            foreach(int selectedRowHandle in this.callListItemsView.GetSelectedRows())
            {
                l.Add(this.callListItemsView.GetRow(selectedRowHandle) as CallListItemContainer);
            }
            return l;
        }
        /// <summary>
        /// The removal date, remover and removal comment columns are visible only for the removed
        /// scope.
        /// </summary>
        private void UpdateExceptionsFilterColumns()
        {
            if (btnExceptionsFilter1.Down)
            {
                colRemovedAt.Visible = false;
                colRemovedByName.Visible = false;
                colCommentOnRemoval.Visible = false;
            }
            if (btnExceptionsFilter2.Down)
            {
                colRemovedAt.Visible = true;
                colRemovedByName.Visible = true;
                colCommentOnRemoval.Visible = true;
            }
        }
        /// <summary>
        /// The menu holds process, other-channel and cancel items, which apply only to active rows,
        /// so it is shown at the cursor only in Active mode.
        /// </summary>
        private void CallListPopupMenu1Show()
        {
            if (!this.btnFilter1.Down)
            {
                return;
            }
            this.callListPopupMenu1.ShowPopup(Cursor.Position);
        }
        /// <summary>
        /// Cancels one row after the user confirms. Service errors are logged, and
        /// the list is then not reloaded.
        /// </summary>
        private void CancelCallListItem()
        {
            try
            {
                // With no current row the method ends silently, before any prompt.
                CallListItemContainer callListItem = this.callListItemsBindingSource.Current as CallListItemContainer;

                if (callListItem == null)
                {
                    return;
                }

                //Ask user confirmation
                if (XtraMessageBox.Show(String.Format("Избрахте анулиране на ред от call list за клиент {0}. Моля потвърдете."
                        , callListItem.SubjectName)
                        , "Изтриване на група транспортни единици"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The cancel request carries only the id; the refill below reloads the list under
                // the current filters.
                this.crmService.EverydaySharedCancelItem(callListItem.CallListItemId);

                this.RefillEverydaySharedItems(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Passes the selected rows to CallListMultyForm in Cancel mode and refills after it
        /// closes. The button that calls this is visible only in Active mode, inside a group shown
        /// when more than one row is selected.
        /// </summary>
        private void CancelCallListItemMulty()
        {
            try
            {
                using (CallListMultyForm f = new CallListMultyForm(this.mainForm, this.role, GetSelected(), CallListMultyForm.FormAction.Cancel))
                {
                    f.ShowDialog();
                    this.RefillEverydaySharedItems(false);
                }
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Lifts a customer's exclusion. It checks the role flag, loads the group item's block
        /// context through SubjectService and, if any block applies, asks for a removal reason that
        /// is stored in CommentOnRemoval before RemoveFromSubjectsGroup; otherwise a yes/no
        /// confirmation is enough. The exceptions grid is refilled only when the removal call
        /// returns.
        /// </summary>
        private void ReleaseBlockedSubject()
        {
            try
            {
                if (!this.crmWeekCallListRoleConfig.CanCancelException)
                {
                    XtraMessageBox.Show(String.Format("Нямате право да отменяте изключения по клиент.")
                      , "Отмяна на изключение"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Error);
                    return;
                }
                GroupItemContainer group = this.customerExceptionsBindingSource.Current as GroupItemContainer;

                if (group == null)
                {
                    return;
                }
                SubjectService ss = new SubjectService(mainForm, role);
                // After this call a null ItemContext ends the method with no prompt and no change.
                ss.GetGroupItemContext(group);

                bool isBlocked = false;
                SubjectGroupAddRemoveCommentEditorFormSettings settings = new SubjectGroupAddRemoveCommentEditorFormSettings() { Title = "Премахване на блокировка" };
                if (group.ItemContext == null)
                {
                    return;
                }
                // The checks run in order and each one overwrites the label, so with several
                // blocks the last match (lost destinations) decides the prompt text.
                if (group.ItemContext.DoNotDisturb)
                {
                    isBlocked = true;
                    settings.ReasonEditLabelText = String.Format("Клиент {0} е в списъка с перманентни блокировки. Моля въведете причини са премахването на блокировката.", group.SubjectName);
                }
                // A dated block counts only while its date is after today. Example: a date equal
                // to today is not treated as a block, so the plain confirmation is shown instead
                // of the reason dialog.
                if (group.ItemContext.DontCallTill
                    && group.ItemContext.DontCallTillDate.HasValue
                    && group.ItemContext.DontCallTillDate.Value > DateTime.Today)
                {
                    isBlocked = true;
                    settings.ReasonEditLabelText = String.Format("Клиент {0} е блокиран до {1}. Моля въведете причини са премахването на блокировката.", group.SubjectName, group.ItemContext.DontCallTillDate.Value.ToShortDateString());
                }
                if (group.ItemContext.HasLostDestination)
                {
                    isBlocked = true;
                    settings.ReasonEditLabelText = String.Format("Клиент {0} е блокиран по дестинации. Моля въведете причини са премахването на блокировката.", group.SubjectName);
                }

                if (isBlocked)
                {
                    using (SubjectGroupAddRemoveCommentEditorForm f = new SubjectGroupAddRemoveCommentEditorForm(settings))
                    {
                        // Closing the reason dialog without OK leaves the group unchanged and
                        // skips the refill.
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        group.CommentOnRemoval = f.GetReasonText();
                        ss.RemoveFromSubjectsGroup(group);
                    }

                }
                else
                {
                    //Ask user confirmation
                    if (XtraMessageBox.Show(String.Format("Моля потвърдете премахване на блокировката за клиент {0}", group.SubjectName)
                            , "Попълване на данни за товарния пункт"
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    ss.RemoveFromSubjectsGroup(group);
                }
                this.RefillCustomerExceptions(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Closes the row and puts the customer on the permanent list of customers reached by other
        /// channels, after the user confirms. Errors are logged.
        /// </summary>
        private void CancelCallListItemAndBlockCustomer()
        {
            try
            {
                CallListItemContainer callListItem = this.callListItemsBindingSource.Current as CallListItemContainer;

                if (callListItem == null)
                {
                    return;
                }

                //Ask user confirmation
                if (XtraMessageBox.Show(String.Format("Чрез това действие ще закриете реда от call листа и ще впишете клиент {0} в листа с перманентни изключения за клиенти, които се достъпват по друг комуникационен канал. Моля потвърдете."
                        , callListItem.SubjectName)
                        , "По друг канал"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // A single service call by id covers what the prompt announces; this form takes no
                // separate blocking step.
                this.crmService.EverydaySharedSetOnOtherChannel(callListItem.CallListItemId);

                this.RefillEverydaySharedItems(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        private void btnRefillEverydaySharedItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefillEverydaySharedItems(false);
        }

        /// <summary>
        /// Only starts the init timer, so the loading steps run on its first tick after Load
        /// returns.
        /// </summary>
        private void StandartCallListForm_Load(object sender, EventArgs e)
        {
            this.init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so a slow load cannot trigger a second tick. The order
            // matters: config before permissions, permissions before the first refill, and any
            // failing step closes the form.
            this.init.Enabled = false;
            try
            {
                this.LoadConfig();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
                this.Close();
                return;
            }
            try
            {
                this.EnforceRoleConfiguration();
            }
            catch
            {
                this.Close();
                return;
            }
            //Refill
            try
            {
                // This is the only refill call that passes Rethrow true, so a failed first load
                // closes the form.
                this.RefillEverydaySharedItems(true);
            }
            catch
            {
                this.Close();
            }
        }

        private void callListItemsView_DoubleClick(object sender, EventArgs e)
        {
            this.MakeOusideCall();
        }

        private void btnNewStandartCallList1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GenerateLpNewStandardCallList already refills after its dialog, and this handler
            // refills again.
            this.GenerateLpNewStandardCallList();
            this.RefillEverydaySharedItems(false);
        }

        private void btnNewStandartCallList2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GenerateUpNewStandardCallList();
            this.RefillEverydaySharedItems(false);
        }

        /// <summary>
        /// Shared by all three scope buttons; the columns are updated before the refill so the new
        /// rows appear with their scope's columns.
        /// </summary>
        private void btnFilter1_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateGridColumns();
            this.RefillEverydaySharedItems(false);
        }

        /// <summary>
        /// Runs when the period editor closes. For a date interval it opens PeriodFilterItemEditor1
        /// on the same item and, if the dialog does not return OK, restores the dates from a
        /// snapshot taken beforehand, since the item itself is handed to the dialog. The refill
        /// then runs for every item type.
        /// </summary>
        private void periodBackEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PeriodFilterItem filterItem = this.periodBackEdit.EditValue as PeriodFilterItem;
                if (filterItem == null)
                {
                    return;
                }
                if (filterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    PeriodFilterItem snapshotFilterItem = new PeriodFilterItem { ItemType = PeriodFilterItemTypes.FromDateToDate, BegDate = filterItem.BegDate, EndDate = filterItem.EndDate };
                    using (PeriodFilterItemEditor1 f = new PeriodFilterItemEditor1(filterItem))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            filterItem.BegDate = snapshotFilterItem.BegDate;
                            filterItem.EndDate = snapshotFilterItem.EndDate;
                        }
                    }
                }

                this.RefillEverydaySharedItems(false);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// The multi-action group is shown only for two or more selected rows. Example: one
        /// selected row hides it, three show it.
        /// </summary>
        private void callListItemsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int cnt = callListItemsView.GetSelectedRows().Count();
            ribbonPageGroup2.Visible = false;
            if (cnt > 1)
            {
                ribbonPageGroup2.Visible = true;
            }

        }
        private void btnCancelMulty_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CancelCallListItemMulty();
        }
        /// <summary>
        /// Opens CallListMultyForm in Activate mode for the selected rows; unlike multi-cancel, no
        /// refill follows, and this form's code never sets the button to visible.
        /// </summary>
        private void btnActivateMulty_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (CallListMultyForm f = new CallListMultyForm(this.mainForm, this.role, GetSelected(), CallListMultyForm.FormAction.Activate))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Keeps the hidden tab control in step with the ribbon page; the exceptions list is
        /// reloaded every time its page is selected.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.ribbon.SelectedPage == this.ribbonPage1)
            {
                this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            }
            if (this.ribbon.SelectedPage == this.ribbonPage2)
            {
                this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
                this.RefillCustomerExceptions(false);
            }
        }

        private void btnRefillCustomerExceptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillCustomerExceptions(false);
        }

        /// <summary>
        /// Shared by both exception scope buttons: updates removal columns, then reloads.
        /// </summary>
        private void btnExceptionsFilter1_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.UpdateExceptionsFilterColumns();
            this.RefillCustomerExceptions(false);
        }

        private void callListItemMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.CallListPopupMenu1Show();
        }

        /// <summary>
        /// For row and column menus the call-list menu is also shown at the cursor, subject to the
        /// Active-mode check in CallListPopupMenu1Show.
        /// </summary>
        private void callListItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row
                || e.MenuType == GridMenuType.Column)
            {
                this.CallListPopupMenu1Show();
            }
        }

        private void btnProcessCallListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MakeOusideCall();
        }

        private void btnCancelCallListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CancelCallListItem();
        }

        private void everydaySharedReleaseBlockedSubjectEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ReleaseBlockedSubject();
        }

        private void btnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetQuataZa(this.role).Exec();
        }

        private void btnCancelCallListItemAndBlockCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CancelCallListItemAndBlockCustomer();
        }

        /// <summary>
        /// Any exception raised while showing the application menu is swallowed.
        /// </summary>
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                amc.ShowApplicationMenuControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposing components also disposes the init timer, which was created inside that
        /// container.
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
        /// Builds the ribbon, both grids and the popup menu and wires their handlers. The three
        /// scope buttons are check buttons in group 5 with Active down at start and share
        /// btnFilter1_DownChanged; the two exception buttons are in group 6 with Active down and
        /// share btnExceptionsFilter1_DownChanged. The grids bind to CallListItemContainer and
        /// GroupItemContainer binding sources, and the init timer ticks every 250 ms once enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandartCallListForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewStandartCallList1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillEverydaySharedItems = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewStandartCallList2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter3 = new DevExpress.XtraBars.BarButtonItem();
            this.periodBackEdit = new DevExpress.XtraBars.BarEditItem();
            this.periodBackRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnCancelMulty = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateMulty = new DevExpress.XtraBars.BarButtonItem();
            this.btnExceptionsFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExceptionsFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillCustomerExceptions = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcessCallListItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelCallListItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewSstsTicket = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelCallListItemAndBlockCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.callListItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.callListItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.callListItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatedForDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallListItemsMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.callListItemMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colItemDestinationsText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastRequestDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverralRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.overalRatingEdit = new DevExpress.XtraEditors.Repository.RepositoryItemRatingControl();
            this.colProcessedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultIndexText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanceledAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanceledByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallListItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.customerExceptionsGrid = new DevExpress.XtraGrid.GridControl();
            this.customerExceptionsBindingSource = new System.Windows.Forms.BindingSource();
            this.customerExceptionsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommentOnAddition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemovedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemovedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommentOnRemoval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEverydaySharedReleaseBlockedSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.everydaySharedReleaseBlockedSubjectEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.callListPopupMenu1 = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBackRepositoryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overalRatingEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.everydaySharedReleaseBlockedSubjectEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListPopupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowHtmlText = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnNewStandartCallList1,
            this.btnRefillEverydaySharedItems,
            this.btnNewStandartCallList2,
            this.btnFilter1,
            this.btnFilter2,
            this.btnFilter3,
            this.periodBackEdit,
            this.btnCancelMulty,
            this.btnActivateMulty,
            this.btnExceptionsFilter1,
            this.btnExceptionsFilter2,
            this.btnRefillCustomerExceptions,
            this.btnProcessCallListItem,
            this.btnCancelCallListItem,
            this.btnFeSetup,
            this.btnNewSstsTicket,
            this.btnAlert,
            this.btnQuataZa,
            this.btnHelp,
            this.btnUser,
            this.btnUserChangePassword,
            this.btnCancelCallListItemAndBlockCustomer});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 25;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnNewSstsTicket);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.btnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.btnUser);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.periodBackRepositoryEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1245, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnNewStandartCallList1
            // 
            this.btnNewStandartCallList1.Caption = "Нов седмичен Call list по вноса";
            this.btnNewStandartCallList1.Id = 1;
            this.btnNewStandartCallList1.LargeGlyph = Images.Plus48;
            this.btnNewStandartCallList1.Name = "btnNewStandartCallList1";
            this.btnNewStandartCallList1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewStandartCallList1_ItemClick);
            // 
            // btnRefillEverydaySharedItems
            // 
            this.btnRefillEverydaySharedItems.Caption = "Опресняване";
            this.btnRefillEverydaySharedItems.Id = 2;
            this.btnRefillEverydaySharedItems.LargeGlyph = Images.Refresh_52;
            this.btnRefillEverydaySharedItems.Name = "btnRefillEverydaySharedItems";
            this.btnRefillEverydaySharedItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillEverydaySharedItems_ItemClick);
            // 
            // btnNewStandartCallList2
            // 
            this.btnNewStandartCallList2.Caption = "Нов седмичен Call list по износа";
            this.btnNewStandartCallList2.Id = 3;
            this.btnNewStandartCallList2.LargeGlyph = Images.Plus48;
            this.btnNewStandartCallList2.Name = "btnNewStandartCallList2";
            this.btnNewStandartCallList2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewStandartCallList2_ItemClick);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1.Caption = "Активни";
            this.btnFilter1.Down = true;
            this.btnFilter1.GroupIndex = 5;
            this.btnFilter1.Id = 4;
            this.btnFilter1.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2.Caption = "Приключени";
            this.btnFilter2.GroupIndex = 5;
            this.btnFilter2.Id = 5;
            this.btnFilter2.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter2.Name = "btnFilter2";
            this.btnFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
            // 
            // btnFilter3
            // 
            this.btnFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter3.Caption = "Анулирани";
            this.btnFilter3.GroupIndex = 5;
            this.btnFilter3.Id = 6;
            this.btnFilter3.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter3.Name = "btnFilter3";
            this.btnFilter3.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
            // 
            // periodBackEdit
            // 
            this.periodBackEdit.Caption = "Период назад";
            this.periodBackEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.periodBackEdit.Edit = this.periodBackRepositoryEdit;
            this.periodBackEdit.Id = 8;
            this.periodBackEdit.Name = "periodBackEdit";
            this.periodBackEdit.Width = 200;
            this.periodBackEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.periodBackEdit_HiddenEditor);
            // 
            // periodBackRepositoryEdit
            // 
            this.periodBackRepositoryEdit.AutoHeight = false;
            this.periodBackRepositoryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodBackRepositoryEdit.Name = "periodBackRepositoryEdit";
            // 
            // btnCancelMulty
            // 
            this.btnCancelMulty.Caption = "Анулиране";
            this.btnCancelMulty.Id = 9;
            this.btnCancelMulty.LargeGlyph = Images.Cancel_Filled;
            this.btnCancelMulty.Name = "btnCancelMulty";
            this.btnCancelMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelMulty_ItemClick);
            // 
            // btnActivateMulty
            // 
            this.btnActivateMulty.Caption = "Активиране";
            this.btnActivateMulty.Id = 10;
            this.btnActivateMulty.LargeGlyph = Images.Checkmark_26;
            this.btnActivateMulty.Name = "btnActivateMulty";
            this.btnActivateMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateMulty_ItemClick);
            // 
            // btnExceptionsFilter1
            // 
            this.btnExceptionsFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnExceptionsFilter1.Caption = "Активни";
            this.btnExceptionsFilter1.Down = true;
            this.btnExceptionsFilter1.GroupIndex = 6;
            this.btnExceptionsFilter1.Id = 11;
            this.btnExceptionsFilter1.LargeGlyph = Images.Filter_Filled_50;
            this.btnExceptionsFilter1.Name = "btnExceptionsFilter1";
            this.btnExceptionsFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExceptionsFilter1_DownChanged);
            // 
            // btnExceptionsFilter2
            // 
            this.btnExceptionsFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnExceptionsFilter2.Caption = "Анулирани";
            this.btnExceptionsFilter2.GroupIndex = 6;
            this.btnExceptionsFilter2.Id = 12;
            this.btnExceptionsFilter2.LargeGlyph = Images.Filter_Filled_50;
            this.btnExceptionsFilter2.Name = "btnExceptionsFilter2";
            this.btnExceptionsFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExceptionsFilter1_DownChanged);
            // 
            // btnRefillCustomerExceptions
            // 
            this.btnRefillCustomerExceptions.Caption = "Опресняване";
            this.btnRefillCustomerExceptions.Id = 13;
            this.btnRefillCustomerExceptions.LargeGlyph = Images.Refresh_52;
            this.btnRefillCustomerExceptions.Name = "btnRefillCustomerExceptions";
            this.btnRefillCustomerExceptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillCustomerExceptions_ItemClick);
            // 
            // btnProcessCallListItem
            // 
            this.btnProcessCallListItem.Caption = "<size=+2><b>Обработка</b></size><br>Създаване на изходящ разговор и запитване или негативен отговор.";
            this.btnProcessCallListItem.Id = 14;
            this.btnProcessCallListItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnProcessCallListItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnProcessCallListItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnProcessCallListItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnProcessCallListItem.Name = "btnProcessCallListItem";
            this.btnProcessCallListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcessCallListItem_ItemClick);
            // 
            // btnCancelCallListItem
            // 
            this.btnCancelCallListItem.Caption = "<size=+2><b>Анулиране</b></size><br>Анълиране на реда от call list-а.";
            this.btnCancelCallListItem.Id = 15;
            this.btnCancelCallListItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelCallListItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCallListItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelCallListItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCallListItem.Name = "btnCancelCallListItem";
            this.btnCancelCallListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCallListItem_ItemClick);
            // 
            // btnFeSetup
            // 
            this.btnFeSetup.Caption = "Предпочитания";
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Enabled = false;
            this.btnFeSetup.Glyph = Images.Support_52;
            this.btnFeSetup.Id = 16;
            this.btnFeSetup.Name = "btnFeSetup";
            // 
            // btnNewSstsTicket
            // 
            this.btnNewSstsTicket.Caption = "Съобщаване на проблем";
            this.btnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewSstsTicket.Enabled = false;
            this.btnNewSstsTicket.Glyph = Images.FireElementBlack;
            this.btnNewSstsTicket.Id = 17;
            this.btnNewSstsTicket.Name = "btnNewSstsTicket";
            // 
            // btnAlert
            // 
            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Enabled = false;
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 18;
            this.btnAlert.Name = "btnAlert";
            // 
            // btnQuataZa
            // 
            this.btnQuataZa.Caption = "Настройки";
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 19;
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Glyph = Images.HelpBlack;
            this.btnHelp.Id = 20;
            this.btnHelp.Name = "btnHelp";
            // 
            // btnUser
            // 
            this.btnUser.Caption = "Потребителски профил";
            this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUser.Glyph = Images.User;
            this.btnUser.Id = 21;
            this.btnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword)});
            this.btnUser.Name = "btnUser";
            // 
            // btnUserChangePassword
            // 
            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.Enabled = false;
            this.btnUserChangePassword.Id = 22;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            // 
            // btnCancelCallListItemAndBlockCustomer
            // 
            this.btnCancelCallListItemAndBlockCustomer.Caption = "<size=+2><b>По друг канал</b></size><br>С клиента се комуникира по друг канал, да не бъде включван в call list за напред.";
            this.btnCancelCallListItemAndBlockCustomer.Id = 24;
            this.btnCancelCallListItemAndBlockCustomer.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelCallListItemAndBlockCustomer.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCallListItemAndBlockCustomer.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelCallListItemAndBlockCustomer.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCallListItemAndBlockCustomer.Name = "btnCancelCallListItemAndBlockCustomer";
            this.btnCancelCallListItemAndBlockCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCallListItemAndBlockCustomer_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Елементи на call list-а";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewStandartCallList1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewStandartCallList2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter1, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter3);
            this.ribbonPageGroup1.ItemLinks.Add(this.periodBackEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefillEverydaySharedItems, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCancelMulty);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnActivateMulty);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Множествени действия";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Изключения по клиенти";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExceptionsFilter1);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExceptionsFilter2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRefillCustomerExceptions, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 676);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1245, 31);
            // 
            // callListItemsGrid
            // 
            this.callListItemsGrid.DataSource = this.callListItemsBindingSource;
            this.callListItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.callListItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.callListItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.callListItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.callListItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.callListItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.callListItemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.callListItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.callListItemsGrid.MainView = this.callListItemsView;
            this.callListItemsGrid.MenuManager = this.ribbon;
            this.callListItemsGrid.Name = "callListItemsGrid";
            this.callListItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.overalRatingEdit,
            this.callListItemMenuEdit});
            this.callListItemsGrid.Size = new System.Drawing.Size(1239, 504);
            this.callListItemsGrid.TabIndex = 2;
            this.callListItemsGrid.UseEmbeddedNavigator = true;
            this.callListItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.callListItemsView});
            // 
            // callListItemsBindingSource
            // 
            this.callListItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CallListItemContainer);
            // 
            // callListItemsView
            // 
            this.callListItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatedForDate,
            this.colCreatedByName,
            this.colSubjectName,
            this.colCallListItemsMenu1,
            this.colItemDestinationsText,
            this.colLastRequestDate,
            this.colOverralRating,
            this.colProcessedAt,
            this.colProcessedByName,
            this.colResultIndexText,
            this.colCanceledAt,
            this.colCanceledByName,
            this.colClosedAt,
            this.colClosedByName,
            this.colCallListItemId});
            this.callListItemsView.GridControl = this.callListItemsGrid;
            this.callListItemsView.Name = "callListItemsView";
            this.callListItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.callListItemsView.OptionsSelection.MultiSelect = true;
            this.callListItemsView.OptionsView.ShowAutoFilterRow = true;
            this.callListItemsView.OptionsView.ShowDetailButtons = false;
            this.callListItemsView.OptionsView.ShowGroupPanel = false;
            this.callListItemsView.OptionsView.ShowIndicator = false;
            this.callListItemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.callListItemsView_PopupMenuShowing);
            this.callListItemsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.callListItemsView_SelectionChanged);
            this.callListItemsView.DoubleClick += new System.EventHandler(this.callListItemsView_DoubleClick);
            // 
            // colCreatedForDate
            // 
            this.colCreatedForDate.Caption = "Вкл. на дата";
            this.colCreatedForDate.FieldName = "CreatedForDate";
            this.colCreatedForDate.Name = "colCreatedForDate";
            this.colCreatedForDate.OptionsColumn.AllowEdit = false;
            this.colCreatedForDate.OptionsColumn.FixedWidth = true;
            this.colCreatedForDate.OptionsColumn.ReadOnly = true;
            this.colCreatedForDate.Visible = true;
            this.colCreatedForDate.VisibleIndex = 0;
            this.colCreatedForDate.Width = 81;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Включен от";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowEdit = false;
            this.colCreatedByName.OptionsColumn.FixedWidth = true;
            this.colCreatedByName.OptionsColumn.ReadOnly = true;
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 1;
            this.colCreatedByName.Width = 124;
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Клиент";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 3;
            this.colSubjectName.Width = 20;
            // 
            // colCallListItemsMenu1
            // 
            this.colCallListItemsMenu1.Caption = " ";
            this.colCallListItemsMenu1.ColumnEdit = this.callListItemMenuEdit;
            this.colCallListItemsMenu1.Name = "colCallListItemsMenu1";
            this.colCallListItemsMenu1.OptionsColumn.FixedWidth = true;
            this.colCallListItemsMenu1.Visible = true;
            this.colCallListItemsMenu1.VisibleIndex = 4;
            this.colCallListItemsMenu1.Width = 30;
            // 
            // callListItemMenuEdit
            // 
            this.callListItemMenuEdit.AutoHeight = false;
            this.callListItemMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuGreen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.callListItemMenuEdit.Name = "callListItemMenuEdit";
            this.callListItemMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.callListItemMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.callListItemMenuEdit_ButtonClick);
            // 
            // colItemDestinationsText
            // 
            this.colItemDestinationsText.Caption = "Дестинации";
            this.colItemDestinationsText.FieldName = "ItemDestinationsText";
            this.colItemDestinationsText.Name = "colItemDestinationsText";
            this.colItemDestinationsText.OptionsColumn.AllowEdit = false;
            this.colItemDestinationsText.OptionsColumn.FixedWidth = true;
            this.colItemDestinationsText.OptionsColumn.ReadOnly = true;
            this.colItemDestinationsText.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colItemDestinationsText.Visible = true;
            this.colItemDestinationsText.VisibleIndex = 2;
            this.colItemDestinationsText.Width = 350;
            // 
            // colLastRequestDate
            // 
            this.colLastRequestDate.Caption = "Последно запитване на";
            this.colLastRequestDate.FieldName = "LastRequestDate";
            this.colLastRequestDate.Name = "colLastRequestDate";
            this.colLastRequestDate.OptionsColumn.AllowEdit = false;
            this.colLastRequestDate.OptionsColumn.FixedWidth = true;
            this.colLastRequestDate.OptionsColumn.ReadOnly = true;
            this.colLastRequestDate.Visible = true;
            this.colLastRequestDate.VisibleIndex = 5;
            this.colLastRequestDate.Width = 100;
            // 
            // colOverralRating
            // 
            this.colOverralRating.Caption = "Рейтинг";
            this.colOverralRating.ColumnEdit = this.overalRatingEdit;
            this.colOverralRating.FieldName = "OverralRating";
            this.colOverralRating.Name = "colOverralRating";
            this.colOverralRating.OptionsColumn.AllowEdit = false;
            this.colOverralRating.OptionsColumn.FixedWidth = true;
            this.colOverralRating.OptionsColumn.ReadOnly = true;
            this.colOverralRating.Visible = true;
            this.colOverralRating.VisibleIndex = 6;
            this.colOverralRating.Width = 120;
            // 
            // overalRatingEdit
            // 
            this.overalRatingEdit.AutoHeight = false;
            this.overalRatingEdit.FillPrecision = DevExpress.XtraEditors.RatingItemFillPrecision.Exact;
            this.overalRatingEdit.Name = "overalRatingEdit";
            this.overalRatingEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // colProcessedAt
            // 
            this.colProcessedAt.Caption = "Обработен на";
            this.colProcessedAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colProcessedAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProcessedAt.FieldName = "ProcessedAt";
            this.colProcessedAt.Name = "colProcessedAt";
            this.colProcessedAt.OptionsColumn.AllowEdit = false;
            this.colProcessedAt.OptionsColumn.FixedWidth = true;
            this.colProcessedAt.OptionsColumn.ReadOnly = true;
            this.colProcessedAt.Visible = true;
            this.colProcessedAt.VisibleIndex = 7;
            this.colProcessedAt.Width = 100;
            // 
            // colProcessedByName
            // 
            this.colProcessedByName.Caption = "Обработен от";
            this.colProcessedByName.FieldName = "ProcessedByName";
            this.colProcessedByName.Name = "colProcessedByName";
            this.colProcessedByName.OptionsColumn.AllowEdit = false;
            this.colProcessedByName.OptionsColumn.FixedWidth = true;
            this.colProcessedByName.OptionsColumn.ReadOnly = true;
            this.colProcessedByName.Visible = true;
            this.colProcessedByName.VisibleIndex = 8;
            this.colProcessedByName.Width = 124;
            // 
            // colResultIndexText
            // 
            this.colResultIndexText.Caption = "Резултат";
            this.colResultIndexText.FieldName = "ResultIndexText";
            this.colResultIndexText.Name = "colResultIndexText";
            this.colResultIndexText.OptionsColumn.AllowEdit = false;
            this.colResultIndexText.OptionsColumn.ReadOnly = true;
            this.colResultIndexText.Visible = true;
            this.colResultIndexText.VisibleIndex = 9;
            this.colResultIndexText.Width = 20;
            // 
            // colCanceledAt
            // 
            this.colCanceledAt.Caption = "Анулиран на";
            this.colCanceledAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colCanceledAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCanceledAt.FieldName = "CanceledAt";
            this.colCanceledAt.Name = "colCanceledAt";
            this.colCanceledAt.OptionsColumn.AllowEdit = false;
            this.colCanceledAt.OptionsColumn.FixedWidth = true;
            this.colCanceledAt.OptionsColumn.ReadOnly = true;
            this.colCanceledAt.Visible = true;
            this.colCanceledAt.VisibleIndex = 10;
            this.colCanceledAt.Width = 100;
            // 
            // colCanceledByName
            // 
            this.colCanceledByName.Caption = "Анулиран от";
            this.colCanceledByName.FieldName = "CanceledByName";
            this.colCanceledByName.Name = "colCanceledByName";
            this.colCanceledByName.OptionsColumn.AllowEdit = false;
            this.colCanceledByName.OptionsColumn.FixedWidth = true;
            this.colCanceledByName.OptionsColumn.ReadOnly = true;
            this.colCanceledByName.Visible = true;
            this.colCanceledByName.VisibleIndex = 11;
            this.colCanceledByName.Width = 124;
            // 
            // colClosedAt
            // 
            this.colClosedAt.Caption = "Приключен на";
            this.colClosedAt.FieldName = "ClosedAt";
            this.colClosedAt.Name = "colClosedAt";
            this.colClosedAt.OptionsColumn.AllowEdit = false;
            this.colClosedAt.OptionsColumn.FixedWidth = true;
            this.colClosedAt.OptionsColumn.ReadOnly = true;
            this.colClosedAt.Visible = true;
            this.colClosedAt.VisibleIndex = 12;
            this.colClosedAt.Width = 100;
            // 
            // colClosedByName
            // 
            this.colClosedByName.Caption = "Приключен от";
            this.colClosedByName.FieldName = "ClosedByName";
            this.colClosedByName.Name = "colClosedByName";
            this.colClosedByName.OptionsColumn.AllowEdit = false;
            this.colClosedByName.OptionsColumn.FixedWidth = true;
            this.colClosedByName.OptionsColumn.ReadOnly = true;
            this.colClosedByName.Visible = true;
            this.colClosedByName.VisibleIndex = 13;
            this.colClosedByName.Width = 124;
            // 
            // colCallListItemId
            // 
            this.colCallListItemId.FieldName = "CallListItemId";
            this.colCallListItemId.Name = "colCallListItemId";
            // 
            // init
            // 
            this.init.Interval = 250;
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1245, 532);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.callListItemsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1239, 504);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.customerExceptionsGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1239, 504);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // customerExceptionsGrid
            // 
            this.customerExceptionsGrid.DataSource = this.customerExceptionsBindingSource;
            this.customerExceptionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerExceptionsGrid.Location = new System.Drawing.Point(0, 0);
            this.customerExceptionsGrid.MainView = this.customerExceptionsView;
            this.customerExceptionsGrid.MenuManager = this.ribbon;
            this.customerExceptionsGrid.Name = "customerExceptionsGrid";
            this.customerExceptionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.everydaySharedReleaseBlockedSubjectEdit});
            this.customerExceptionsGrid.Size = new System.Drawing.Size(1239, 504);
            this.customerExceptionsGrid.TabIndex = 0;
            this.customerExceptionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerExceptionsView});
            // 
            // customerExceptionsBindingSource
            // 
            this.customerExceptionsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.GroupItemContainer);
            // 
            // customerExceptionsView
            // 
            this.customerExceptionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName1,
            this.colCommentOnAddition,
            this.colAddedAt,
            this.colAddedByName,
            this.colRemovedAt,
            this.colRemovedByName,
            this.colCommentOnRemoval,
            this.colGroupItemId,
            this.colEverydaySharedReleaseBlockedSubject});
            this.customerExceptionsView.GridControl = this.customerExceptionsGrid;
            this.customerExceptionsView.Name = "customerExceptionsView";
            this.customerExceptionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerExceptionsView.OptionsView.ShowAutoFilterRow = true;
            this.customerExceptionsView.OptionsView.ShowGroupPanel = false;
            this.customerExceptionsView.OptionsView.ShowIndicator = false;
            // 
            // colSubjectName1
            // 
            this.colSubjectName1.Caption = "Клиент";
            this.colSubjectName1.FieldName = "SubjectName";
            this.colSubjectName1.Name = "colSubjectName1";
            this.colSubjectName1.OptionsColumn.AllowEdit = false;
            this.colSubjectName1.OptionsColumn.ReadOnly = true;
            this.colSubjectName1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colSubjectName1.Visible = true;
            this.colSubjectName1.VisibleIndex = 0;
            this.colSubjectName1.Width = 237;
            // 
            // colCommentOnAddition
            // 
            this.colCommentOnAddition.Caption = "Причина за изключението";
            this.colCommentOnAddition.FieldName = "CommentOnAddition";
            this.colCommentOnAddition.Name = "colCommentOnAddition";
            this.colCommentOnAddition.OptionsColumn.AllowEdit = false;
            this.colCommentOnAddition.OptionsColumn.ReadOnly = true;
            this.colCommentOnAddition.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCommentOnAddition.Visible = true;
            this.colCommentOnAddition.VisibleIndex = 1;
            this.colCommentOnAddition.Width = 237;
            // 
            // colAddedAt
            // 
            this.colAddedAt.Caption = "Прибавен на";
            this.colAddedAt.FieldName = "AddedAt";
            this.colAddedAt.Name = "colAddedAt";
            this.colAddedAt.OptionsColumn.AllowEdit = false;
            this.colAddedAt.OptionsColumn.FixedWidth = true;
            this.colAddedAt.OptionsColumn.ReadOnly = true;
            this.colAddedAt.Visible = true;
            this.colAddedAt.VisibleIndex = 3;
            this.colAddedAt.Width = 120;
            // 
            // colAddedByName
            // 
            this.colAddedByName.Caption = "Прибавен от";
            this.colAddedByName.FieldName = "AddedByName";
            this.colAddedByName.Name = "colAddedByName";
            this.colAddedByName.OptionsColumn.AllowEdit = false;
            this.colAddedByName.OptionsColumn.FixedWidth = true;
            this.colAddedByName.OptionsColumn.ReadOnly = true;
            this.colAddedByName.Visible = true;
            this.colAddedByName.VisibleIndex = 2;
            this.colAddedByName.Width = 120;
            // 
            // colRemovedAt
            // 
            this.colRemovedAt.Caption = "Изключен на";
            this.colRemovedAt.FieldName = "RemovedAt";
            this.colRemovedAt.Name = "colRemovedAt";
            this.colRemovedAt.OptionsColumn.AllowEdit = false;
            this.colRemovedAt.OptionsColumn.FixedWidth = true;
            this.colRemovedAt.OptionsColumn.ReadOnly = true;
            this.colRemovedAt.Visible = true;
            this.colRemovedAt.VisibleIndex = 5;
            this.colRemovedAt.Width = 120;
            // 
            // colRemovedByName
            // 
            this.colRemovedByName.Caption = "Изключен от";
            this.colRemovedByName.FieldName = "RemovedByName";
            this.colRemovedByName.Name = "colRemovedByName";
            this.colRemovedByName.OptionsColumn.AllowEdit = false;
            this.colRemovedByName.OptionsColumn.FixedWidth = true;
            this.colRemovedByName.OptionsColumn.ReadOnly = true;
            this.colRemovedByName.Visible = true;
            this.colRemovedByName.VisibleIndex = 6;
            this.colRemovedByName.Width = 120;
            // 
            // colCommentOnRemoval
            // 
            this.colCommentOnRemoval.Caption = "Коментар при изключване";
            this.colCommentOnRemoval.FieldName = "CommentOnRemoval";
            this.colCommentOnRemoval.Name = "colCommentOnRemoval";
            this.colCommentOnRemoval.OptionsColumn.AllowEdit = false;
            this.colCommentOnRemoval.OptionsColumn.ReadOnly = true;
            this.colCommentOnRemoval.Visible = true;
            this.colCommentOnRemoval.VisibleIndex = 7;
            this.colCommentOnRemoval.Width = 208;
            // 
            // colGroupItemId
            // 
            this.colGroupItemId.FieldName = "GroupItemId";
            this.colGroupItemId.Name = "colGroupItemId";
            // 
            // colEverydaySharedReleaseBlockedSubject
            // 
            this.colEverydaySharedReleaseBlockedSubject.Caption = " ";
            this.colEverydaySharedReleaseBlockedSubject.ColumnEdit = this.everydaySharedReleaseBlockedSubjectEdit;
            this.colEverydaySharedReleaseBlockedSubject.Name = "colEverydaySharedReleaseBlockedSubject";
            this.colEverydaySharedReleaseBlockedSubject.OptionsColumn.FixedWidth = true;
            this.colEverydaySharedReleaseBlockedSubject.Visible = true;
            this.colEverydaySharedReleaseBlockedSubject.VisibleIndex = 4;
            this.colEverydaySharedReleaseBlockedSubject.Width = 30;
            // 
            // everydaySharedReleaseBlockedSubjectEdit
            // 
            this.everydaySharedReleaseBlockedSubjectEdit.AutoHeight = false;
            this.everydaySharedReleaseBlockedSubjectEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.delete16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.everydaySharedReleaseBlockedSubjectEdit.Name = "everydaySharedReleaseBlockedSubjectEdit";
            this.everydaySharedReleaseBlockedSubjectEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.everydaySharedReleaseBlockedSubjectEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.everydaySharedReleaseBlockedSubjectEdit_ButtonClick);
            // 
            // callListPopupMenu1
            // 
            this.callListPopupMenu1.ItemLinks.Add(this.btnProcessCallListItem);
            this.callListPopupMenu1.ItemLinks.Add(this.btnCancelCallListItemAndBlockCustomer, true);
            this.callListPopupMenu1.ItemLinks.Add(this.btnCancelCallListItem);
            this.callListPopupMenu1.Name = "callListPopupMenu1";
            this.callListPopupMenu1.Ribbon = this.ribbon;
            // 
            // StandartCallListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 707);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StandartCallListForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Седмичен call list";
            this.Load += new System.EventHandler(this.StandartCallListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBackRepositoryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListItemMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overalRatingEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerExceptionsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.everydaySharedReleaseBlockedSubjectEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callListPopupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that owns the init timer; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnNewStandartCallList1;
        private DevExpress.XtraGrid.GridControl callListItemsGrid;
        private System.Windows.Forms.BindingSource callListItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView callListItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDestinationsText;
        private DevExpress.XtraGrid.Columns.GridColumn colOverralRating;
        private DevExpress.XtraBars.BarButtonItem btnRefillEverydaySharedItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemRatingControl overalRatingEdit;
        /// <summary>
        /// Enabled in the Load handler and disabled on its first tick, so the init steps run once.
        /// </summary>
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedForDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colCanceledAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCanceledByName;
        private DevExpress.XtraBars.BarButtonItem btnNewStandartCallList2;
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnFilter3;
        private DevExpress.XtraGrid.Columns.GridColumn colClosedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colClosedByName;
        /// <summary>
        /// Its EditValue holds the PeriodFilterItem that RefillEverydaySharedItems turns into the
        /// period restriction.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem periodBackEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox periodBackRepositoryEdit;
        /// <summary>
        /// Multi-action group holding multi-cancel and multi-activate; visibility follows the
        /// selected row count.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnCancelMulty;
        private DevExpress.XtraBars.BarButtonItem btnActivateMulty;
        /// <summary>
        /// Bound to CallListItemId and never set visible; rows are located by this field name after
        /// a refill.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCallListItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colResultIndexText;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        /// <summary>
        /// Its headers are hidden; ribbon page selection alone chooses the shown tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl customerExceptionsGrid;
        private System.Windows.Forms.BindingSource customerExceptionsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView customerExceptionsView;
        private DevExpress.XtraGrid.Columns.GridColumn colAddedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colAddedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommentOnAddition;
        private DevExpress.XtraGrid.Columns.GridColumn colCommentOnRemoval;
        private DevExpress.XtraGrid.Columns.GridColumn colRemovedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colRemovedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnExceptionsFilter1;
        private DevExpress.XtraBars.BarButtonItem btnExceptionsFilter2;
        private DevExpress.XtraBars.BarButtonItem btnRefillCustomerExceptions;
        /// <summary>
        /// Bound to GroupItemId and never set visible; used by name to refocus exception rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGroupItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colCallListItemsMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit callListItemMenuEdit;
        /// <summary>
        /// Row menu with process, other-channel and cancel items, shown only in Active mode.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu callListPopupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnProcessCallListItem;
        private DevExpress.XtraBars.BarButtonItem btnCancelCallListItem;
        private DevExpress.XtraGrid.Columns.GridColumn colEverydaySharedReleaseBlockedSubject;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit everydaySharedReleaseBlockedSubjectEdit;
        private DevExpress.XtraBars.BarButtonItem btnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnNewSstsTicket;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem btnQuataZa;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarSubItem btnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraGrid.Columns.GridColumn colLastRequestDate;
        /// <summary>
        /// Row-menu item that calls CancelCallListItemAndBlockCustomer for the current row.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnCancelCallListItemAndBlockCustomer;
    }
}
