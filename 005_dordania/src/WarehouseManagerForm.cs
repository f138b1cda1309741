/*
 * Runs the warehouse manager ribbon window. Each ribbon page selects a matching tab and reloads
 * its list, and filter buttons plus a period editor are turned into status lists and month or date
 * ranges for each list control's Refill. Loading is deferred: the Load handler only arms
 * StartupTimer, whose single tick fetches the warehouse and role configuration, applies
 * permissions and personal settings, clears inInitialization, and only then refreshes the selected
 * page. Every Refill helper returns early while inInitialization is set. Child controls and other
 * windows talk back through ProcessMessage, which toggles ribbon groups and buttons by exact
 * message strings, and many handlers log their exceptions through the main form's logger.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using dordania.Controllers;
using dordania.Receiving.Projects;
using dordania.Receiving.Projects.ELLERIX;
using renvomex;
using zendelio;
using calverix;
using dordania.Finances;



namespace dordania
{
    public partial class WarehouseManagerForm:RibbonForm, IMessageReceiver
    {

        //=========================================================================
        private void RefillDeliveryDocuments()
        {
            // Builds the status list from the five filter buttons and resolves the period editor,
            // then hands both to deliveryDocumentsControl.Refill. Any exception, including one
            // raised by the control, is logged here instead of reaching the event handler that
            // called this method.
            try
            {
                // While StartupTimer_Tick has not finished, inInitialization is true and nothing
                // is loaded. The tick clears the flag itself and then refreshes whichever page is
                // selected.
                if (inInitialization) return;

                //- Deliver documents current filters
                List<DeliveryDocumentHistoryStatusTypes> lstFilterStatus =
                    new List<DeliveryDocumentHistoryStatusTypes>();
                //--- New
                if (BtnFilterDeliveryDocument1.Checked)
                    lstFilterStatus.Add(DeliveryDocumentHistoryStatusTypes.New);
                //--- Active
                if (BtnFilterDeliveryDocument2.Checked)
                    lstFilterStatus.Add(DeliveryDocumentHistoryStatusTypes.Active);
                //--- ReceiptComplete
                if (BtnFilterDeliveryDocument3.Checked)
                    lstFilterStatus.Add(DeliveryDocumentHistoryStatusTypes.ReceiptComplete);
                //--- Closed
                if (BtnFilterDeliveryDocument4.Checked)
                    lstFilterStatus.Add(DeliveryDocumentHistoryStatusTypes.Closed);
                //--- Canceled
                if (BtnFilterDeliveryDocument5.Checked)
                    lstFilterStatus.Add(DeliveryDocumentHistoryStatusTypes.Cancelled);





                //- Period filter
                int iMonthsForFilter = 1;
                // By this point lstFilterStatus holds one entry per checked button, in button
                // order. With no button checked it is empty and is still passed to Refill. Both
                // dates stay DateTime.MinValue unless the FromDateToDate case below overwrites
                // them.
                DateTime begDate = DateTime.MinValue;
                DateTime endDate = DateTime.MinValue;
                // The as cast yields null when EditValue is not a PeriodFilterItem. The ItemType
                // read below then throws a NullReferenceException, which the catch logs, and
                // Refill is never called.
                PeriodFilterItem pfi = backDDEdit.EditValue as PeriodFilterItem;

                // Resolves the period editor into Refill arguments. All passes 9999999
                // months so that no age limit applies. Month passes its MonthsBack value.
                // FromDateToDate passes 0 months and its own begin and end dates. Any other item type
                // keeps the default of 1 month with both dates at DateTime.MinValue.
                if (pfi.ItemType == PeriodFilterItemTypes.All)
                    iMonthsForFilter = 9999999;

                // The three checks are separate ifs, but ItemType holds a single value, so at most
                // one of them changes the defaults.
                if (pfi.ItemType == PeriodFilterItemTypes.Month)
                    iMonthsForFilter = pfi.MonthsBack;

                if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    iMonthsForFilter = 0;
                    begDate = pfi.BegDate;
                    endDate = pfi.EndDate;
                }




                // The status list and period are passed together. The control does its own
                // loading, so this method only translates ribbon state into arguments.
                deliveryDocumentsControl.Refill(lstFilterStatus, iMonthsForFilter, begDate, endDate);
            }

            catch (Exception ex)
            {
                // Misc.GetInternalErrorMessage formats ex.Message through the "{0}" pattern. The
                // trailing true is passed unchanged to LogException, as every LogException call in
                // this form does.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //-  RefillDeliveryDocuments
        //=========================================================================

        //=========================================================================
        private void RefillInventory()
        {
            // Maps the two inventory toggle buttons onto a single InventoryListTypes value and
            // reloads inventoryControl. Errors are logged.
            try
            {
                // Same startup guard as the other Refill helpers.
                if (inInitialization) return;

                //- Inventory current filter
                InventoryListTypes filterInventoryRecords;

                // Both buttons checked gives Total, and only the first checked gives Good. Every
                // other combination, including only the second or neither, falls through to
                // Defect. So unchecking both buttons still shows Defect records rather than
                // nothing.
                if (BtnFilterInventory1.Checked && BtnFilterInventory2.Checked)
                    filterInventoryRecords = InventoryListTypes.Total;

                else if (BtnFilterInventory1.Checked)
                    filterInventoryRecords = InventoryListTypes.Good;
                else
                    filterInventoryRecords = InventoryListTypes.Defect;

                // The resolved value is the only argument. Unlike the other lists, inventory gets
                // no status list and no period.
                inventoryControl.Refill(filterInventoryRecords);
            }
            catch (Exception ex)
            {

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //-  RefillInventory
        //=========================================================================

        //=========================================================================
        private void RefillPickingOrders()
        {
            // Same flow as RefillDeliveryDocuments but for picking orders. Three toggles, read
            // through their Down state rather than Checked, each add a group of statuses, and
            // backPOEdit supplies the period.
            try
            {
                if (inInitialization) return;

                //- Picking orders current filters
                List<PickingOrderHistoryStatusTypes> lstFilterStatus =
                    new List<PickingOrderHistoryStatusTypes>();
                //--- active
                if (btnPoShowActive.Down)
                {
                    // The active toggle stands for three statuses at once, so Refill receives New,
                    // Active and Started whenever it is down.
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.New);
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.Active);
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.Started);
                }
                //--- closed
                if (btnPoShowClosed.Down)
                {
                    // Ready and Closed are grouped under the closed toggle and cannot be chosen
                    // separately.
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.Ready);
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.Closed);
                }
                //--- Canceled
                if (btnPoShowCanceled.Down)
                {
                    lstFilterStatus.Add(PickingOrderHistoryStatusTypes.Canceled);
                }




                //- Period filter
                int iMonthsForFilter = 1;
                // With all three toggles up the status list is empty, and it is still passed to
                // Refill.
                DateTime begDate = DateTime.MinValue;
                DateTime endDate = DateTime.MinValue;
                // The period here comes from backPOEdit. A value that is not a PeriodFilterItem
                // leaves pfi null, and the next line throws into the catch.
                PeriodFilterItem pfi = backPOEdit.EditValue as PeriodFilterItem;

                // Same mapping as the period filter in RefillDeliveryDocuments.
                if (pfi.ItemType == PeriodFilterItemTypes.All)
                    iMonthsForFilter = 9999999;

                if (pfi.ItemType == PeriodFilterItemTypes.Month)
                    iMonthsForFilter = pfi.MonthsBack;

                if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    iMonthsForFilter = 0;
                    begDate = pfi.BegDate;
                    endDate = pfi.EndDate;
                }



                //- Refill control
                pickingOrdersControl.Refill(lstFilterStatus, iMonthsForFilter, begDate, endDate);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }

        }
        //-  RefillPickingOrders
        //=========================================================================

        //=========================================================================
        private void RefillPickingDocuments()
        {
            // Builds the picking document status list from six Checked buttons, where the first
            // and third each cover two statuses. It then resolves backPDEdit and refills
            // pickingDocumentsControl.
            try
            {
                if (inInitialization) return;


                //- Picking documents current filters
                List<PickingDocumentHistoryStatusTypes> lstFilterStatus =
                    new List<PickingDocumentHistoryStatusTypes>();
                //--- New
                if (BtnFilterPickingDocument1.Checked)
                {
                    // New and Active are selected together by the first button, so neither can be
                    // filtered on its own.
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.New);
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Active);
                }

                //--- Started
                if (BtnFilterPickingDocument2.Checked)
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Started);

                //--- Ready
                if (BtnFilterPickingDocument3.Checked)
                {
                    // Returned documents are listed together with Ready ones under the third
                    // button.
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Ready);
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Returned);
                }
                //--- Closed
                if (BtnFilterPickingDocument4.Checked)
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Closed);

                //--- Terminated
                if (BtnFilterPickingDocument5.Checked)
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Terminated);

                //--- Canceled
                if (BtnFilterPickingDocument6.Checked)
                    lstFilterStatus.Add(PickingDocumentHistoryStatusTypes.Canceled);




                //- Period filter
                int iMonthsForFilter = 1;
                // Dates stay at DateTime.MinValue except for a FromDateToDate period.
                DateTime begDate = DateTime.MinValue;
                DateTime endDate = DateTime.MinValue;
                // A null pfi, produced when EditValue holds another type, throws on the next line
                // and ends in the catch, so the list is not refilled.
                PeriodFilterItem pfi = backPDEdit.EditValue as PeriodFilterItem;

                if (pfi.ItemType == PeriodFilterItemTypes.All)
                    iMonthsForFilter = 9999999;

                if (pfi.ItemType == PeriodFilterItemTypes.Month)
                    iMonthsForFilter = pfi.MonthsBack;

                if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    iMonthsForFilter = 0;
                    begDate = pfi.BegDate;
                    endDate = pfi.EndDate;
                }




                pickingDocumentsControl.Refill(lstFilterStatus, iMonthsForFilter, begDate, endDate);
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //-  RefillPickingDocuments
        //=========================================================================

        //=========================================================================
        private void LoadSettingsPermission()
        {
            // Reads the role's settings permission from the main form and shows or hides four
            // ribbon buttons. Each button is Always when its flag is true and Never otherwise.
            try
            {
                //- load settings permissions from role
                var sp = mainForm.GetSettingsPermission();

                //- set settings visible/hidden by settings permission
                if (sp == null)
                {
                    // With no permission object, all four buttons are hidden, the same result as
                    // every flag being false.
                    btnFeSetup.Visibility = BarItemVisibility.Never;
                    btnAlert.Visibility = BarItemVisibility.Never;
                    btnQuataZa.Visibility = BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    btnFeSetup.Visibility = (sp.UserPreferences_Enabled) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnAlert.Visibility = (sp.Alerts_Enabled) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnQuataZa.Visibility = (sp.Settings_Enabled) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = (sp.AdminMode_Enabled) ? BarItemVisibility.Always : BarItemVisibility.Never;
                }

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //-  LoadSettingsPermission
        //=========================================================================


        //=========================================================================
        private void DoExternalInventoryReport()
        {
            // Opens the external inventory import dialog modally for the configured warehouse. The
            // using block disposes it once ShowDialog returns.
            try
            {
                //- SF
                using (ImportExport.ExternalInventoryImportSf f
                    = new ImportExport.ExternalInventoryImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //- DoExternalInventoryReport
        //=========================================================================


        //=========================================================================
        private void ShowExternalInventoryReports()
        {
            // Opens the external inventory browser as a non-modal MDI child of the main window for
            // the configured warehouse.
            try
            {
                //- MDI
                ExternalInventory.ExternalInventoryBrowserForm f =
                    new ExternalInventory.ExternalInventoryBrowserForm(mainForm, role, 0, config.WarehouseId);
                // MdiParent is set before Show so the browser opens inside the main window's MDI
                // area rather than as a separate top-level window.
                f.MdiParent = mainForm.GetMainForm();
                // Show returns at once and the browser must stay alive after this method ends, so
                // unlike the modal dialogs it is not wrapped in using.
                f.Show();
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }
        }
        //- ShowExternalInventoryReports
        //=========================================================================


        //=========================================================================
        private void NewDocumentProjectEllerix()
        {
            try
            {
                // Runs the sorting process through a DeliverySortingProcessController built with
                // this form's role, config and roleConfig, with the form itself as the last
                // argument.
                DeliverySortingProcessController dspc = new DeliverySortingProcessController(
                    mainForm, this.role, this.config, this.roleConfig, this);
                // If StartSorting throws, the refill below is skipped and the error is logged.
                dspc.StartSorting();
                // The reload uses the current delivery document filter buttons and period, and
                // logs its own errors.
                RefillDeliveryDocuments();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //=========================================================================


        //=========================================================================
        private void LoadWmsReportingNavigator()
        {
            try
            {
                // Loads the reporting navigator for this warehouse and shows ReportingPage only
                // when one is returned.
                MdoService mdoService = new MdoService(mainForm, role);
                wmsReportingNavigator = mdoService.LoadWmsReportingNavigator(config.WarehouseId);
                // Any exception is swallowed without logging. wmsReportingNavigator and
                // ReportingPage.Visible then keep whatever values they had before the call.
                ReportingPage.Visible = (wmsReportingNavigator != null);
            }
            catch { }
        }
        //=========================================================================


        //=========================================================================
        private void SetReportBegEndDateThisMonth()
        {
            // Sets the report range to the whole current month. bd is day 1 of this month, and ed
            // is one month later minus one day, so ed is the last day whether the month has 28,
            // 29, 30 or 31 days.
            DateTime today = DateTime.Today;
            DateTime bd = new DateTime(today.Year, today.Month, 1);
            DateTime ed = bd.AddMonths(1).AddDays(-1);

            // The two editors, the reportBegDate and reportEndDate fields, and the report browser
            // are updated together. This keeps the fields that answer later "Send me report
            // begin/end dates" requests matching what the editors show.
            reportsBegEndDate1.EditValue = bd;
            reportsBegEndDate2.EditValue = ed;
            reportBegDate = bd;
            reportEndDate = ed;

            // Requires reportBrowserControl to exist. It is created lazily in
            // RibbonControl_SelectedPageChanged.
            reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
        }
        //=========================================================================



        //=========================================================================
        private void SetReportBegEndDateLastMonth()
        {
            // Covers the whole previous month. Day 1 of this month is moved back one month, and
            // the end is that date plus one month minus one day. In January, AddMonths(-1) rolls
            // into December of the prior year, and the end lands on the last day of that December.
            DateTime today = DateTime.Today;
            DateTime bd = new DateTime(today.Year, today.Month, 1);
            bd = bd.AddMonths(-1);
            DateTime ed = bd.AddMonths(1).AddDays(-1);

            reportsBegEndDate1.EditValue = bd;
            reportsBegEndDate2.EditValue = ed;
            reportBegDate = bd;
            reportEndDate = ed;

            // This is the default range applied when the report browser is first created.
            reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
        }
        //=========================================================================


        //=========================================================================
        private void SetReportBegEndDateLast3Month()
        {
            // Covers the three full months before the current one. bd goes back three months from
            // day 1 of this month, and ed is bd plus three months minus one day, which is the last
            // day of the previous month, so the current month is excluded. A call in April spans
            // January through March.
            DateTime today = DateTime.Today;
            DateTime bd = new DateTime(today.Year, today.Month, 1);
            bd = bd.AddMonths(-3);
            DateTime ed = bd.AddMonths(3).AddDays(-1);

            reportsBegEndDate1.EditValue = bd;
            reportsBegEndDate2.EditValue = ed;
            reportBegDate = bd;
            reportEndDate = ed;

            reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
        }
        //=========================================================================

        #region IMplementation of IMessageReceiver

        //=========================================================================
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            // Dispatches on the exact, case-sensitive message text, and any text without a
            // matching case is ignored. MessageContent and Sender are not read by any case.
            switch (MessageText)
            {
                //-     Show/Hide things in main window
                //------------------------------------------------------------------
                case "ShowDoManyActionsGroup":
                    // The delivery orders group is shown only when at least one of its two
                    // multi-action buttons is visible. If both buttons are hidden, a show request
                    // still leaves the group hidden.
                    doManyActionsGroup.Visible = (btnMultyCancelDorders.Visibility == BarItemVisibility.Always || btnMultyActivateDorders.Visibility == BarItemVisibility.Always);
                    break;
                case "HideDoManyActionsGroup":
                    doManyActionsGroup.Visible = false;
                    break;

                case "ShowDdManyActionsGroup":
                    // Same rule for the delivery documents group, with three candidate buttons.
                    ddManyActionsGroup.Visible = (btnMultyReceiveDocuments.Visibility == BarItemVisibility.Always || btnMultyCancelDdocuments.Visibility == BarItemVisibility.Always || btnMultyActivateDdocuments.Visibility == BarItemVisibility.Always);
                    break;
                case "HideDdManyActionsGroup":
                    ddManyActionsGroup.Visible = false;
                    break;


                case "ShowInvManyActionsGroup":
                    // The inventory, picking order and picking document groups are shown
                    // unconditionally, without checking their buttons.
                    invManyActionsGroup.Visible = true;
                    break;
                case "HideInvManyActionsGroup":
                    invManyActionsGroup.Visible = false;
                    break;


                case "ShowPoManyActionsGroup":
                    poManyActionsGroup.Visible = true;
                    break;
                case "HidePoManyActionsGroup":
                    poManyActionsGroup.Visible = false;
                    break;

                case "ShowPdManyActionsGroup":
                    pdManyActionsGroup.Visible = true;
                    break;
                case "HidePdManyActionsGroup":
                    pdManyActionsGroup.Visible = false;
                    break;

                case "ShowBrirenexButton":
                    // The ShowBrirenexButton and HideBrirenexButton messages act on
                    // btnExecShippingModuleManager.
                    btnExecShippingModuleManager.Visibility = BarItemVisibility.Always;
                    break;
                case "HideBrirenexButton":
                    btnExecShippingModuleManager.Visibility = BarItemVisibility.Never;
                    break;


                case "RefillDdList":
                    // A sender can request a delivery documents reload. It goes through
                    // RefillDeliveryDocuments, so the current filter buttons and period still
                    // apply and nothing loads during startup.
                    RefillDeliveryDocuments();
                    break;

                //------------------------------------------------------------------
                //-     Show/Hide things in main window
                case "Show ParamGroupBegEndDate":
                    // The two report parameter groups are mutually exclusive: each Show case hides
                    // the other, and "Hide ParamGroups" hides both. These message strings contain
                    // spaces and must match exactly.
                    ParamGroupYearMonth.Visible = false;
                    ParamGroupBegEndDate.Visible = true;
                    break;
                case "Show ParamGroupYearMonth":
                    ParamGroupBegEndDate.Visible = false;
                    ParamGroupYearMonth.Visible = true;
                    break;
                case "Hide ParamGroups":
                    ParamGroupBegEndDate.Visible = false;
                    ParamGroupYearMonth.Visible = false;
                    break;


                //------------------------------------------------------------------
                //-     Get report begin/end date
                case "Send me report begin/end dates":
                    // The report browser is created lazily on the first visit to the reporting
                    // page, so a request arriving before that is ignored instead of throwing.
                    if (reportBrowserControl != null)
                        reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
                    break;



                //-     Finance Panel: Show/Hide Group
                case "Set finance Gfa group visible":
                    // Each finance message leaves at most one of the three finance groups visible,
                    // and "Hide finance groups" clears all three.
                    ribbonPageGroupFinancesGfa.Visible = true;
                    ribbonPageGroupFinancesFpp.Visible = false;
                    ribbonPageGroupFinancesFd.Visible = false;
                    break;
                case "Set finance Fp group visible":
                    ribbonPageGroupFinancesGfa.Visible = false;
                    ribbonPageGroupFinancesFpp.Visible = true;
                    ribbonPageGroupFinancesFd.Visible = false;
                    break;
                case "Set finance Fd group visible":
                    ribbonPageGroupFinancesGfa.Visible = false;
                    ribbonPageGroupFinancesFpp.Visible = false;
                    ribbonPageGroupFinancesFd.Visible = true;
                    break;
                case "Hide finance groups":
                    ribbonPageGroupFinancesGfa.Visible = false;
                    ribbonPageGroupFinancesFpp.Visible = false;
                    ribbonPageGroupFinancesFd.Visible = false;
                    break;




            }
        }
        #endregion
        //=========================================================================

        //=========================================================================
        private void WarehouseManagerForm_Load(object sender, EventArgs e)
        {
            // Load only arms StartupTimer, so the startup work runs from the first tick after the
            // Load handler has returned.
            StartupTimer.Enabled = true;
        }
        //- WarehouseManagerForm_Load
        //=========================================================================

        //=========================================================================
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before any other step, making this a one-shot startup routine
            // that later ticks do not repeat.
            StartupTimer.Enabled = false;

            //- Load warehouse params
            try
            {
                // Fetches the warehouse template from the server. If this throws
                // ServiceCallCompletedWithInternalErrors, the exception is ignored without
                // logging. Any other exception is logged. Either way, startup continues with the
                // remaining steps.
                WarehouseController controller = new WarehouseController(mainForm, role);
                var templ = controller.GetWarehouseConfig(config.WarehouseId);
                // The local config is replaced by the server copy. If the call throws, the error
                // is logged and the previous config and roleConfig are kept.
                config = templ.Config;
                // Picks the first role template whose RoleKey equals role.Key, so with duplicate
                // keys only the first counts. With no match, roleConfig keeps its earlier value
                // even though config has already been replaced by the server copy.
                var roleTempl = templ.RoleTemplates.Where(w => w.RoleKey == role.Key).FirstOrDefault();
                if (roleTempl != null)
                    roleConfig = roleTempl.Config;

            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }



            //- load settings permission
            LoadSettingsPermission();


            //- load buttons autorefresh settings
            UpdateCommandStatus();

            //-  load person configs
            LoadPersonalConfig();

            // The flag is cleared only after permissions, command status and personal settings are
            // applied, so any Refill helper reached during those steps returns early. The page
            // handler is then called directly with null arguments, which it never reads, and loads
            // the selected list once with the final settings.
            inInitialization = false;

            //- trigger main page
            RibbonControl_SelectedPageChanged(null, null);


            //- load navigator
            LoadWmsReportingNavigator();


        }
        //- StartupTimer_Tick
        //=========================================================================


        //=========================================================================
        private void RibbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            // Shows the tab matching the selected ribbon page and reloads its content, matching
            // pages by comparing Name strings. When called from StartupTimer_Tick, sender and e
            // are null.
            try
            {

                //- Switch the main form panel
                if (inInitialization) return;

                //--- Delivery orders page
                if (RibbonControl.SelectedPage.Name == DeliveryOrdersPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage1_DeliveryOrders;
                    RefillDeliveryOrders();
                }

                //--- Delivery documents page
                if (RibbonControl.SelectedPage.Name == DeliveryDocumentsPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage2_DeliveryDocuments;
                    RefillDeliveryDocuments();
                }

                //--- Inventory page
                if (RibbonControl.SelectedPage.Name == InventoryPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage3_Inventory;
                    RefillInventory();
                }

                //--- Pickup orders page
                if (RibbonControl.SelectedPage.Name == PickupOrdersPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage4_PickupOrders;
                    RefillPickingOrders();
                }


                //--- Pickup documents page
                if (RibbonControl.SelectedPage.Name == PickupDocumentsPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage5_PickupDocuments;
                    RefillPickingDocuments();
                }


                //--- Articles page
                if (RibbonControl.SelectedPage.Name == ArticlesPage.Name)
                {
                    // The articles, locations and shipping branches call their control's own
                    // reload method directly rather than a Refill helper of this form. The
                    // inInitialization check at the top is therefore their only startup guard.
                    MasterTabControl.SelectedTabPage = xtraTabPage6_Articles;
                    articlesControl.RefillArticlesList();
                }


                //--- Locations page
                if (RibbonControl.SelectedPage.Name == LocationsPage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage7_LocationsMap;
                    locationsBrowser.Refill();
                }


                //--- Transportation module
                if (RibbonControl.SelectedPage.Name == ShippingModulePage.Name)
                {
                    MasterTabControl.SelectedTabPage = xtraTabPage8_ShippingModule;
                    shippingModule.RefillShipmentsList();
                }


                //--- Reporting module
                if (RibbonControl.SelectedPage.Name == ReportingPage.Name)
                {
                    // The report browser is built on the first visit only. It is docked into its
                    // tab, filled with reports, and given last month as the default range. Later
                    // visits just switch the tab and keep whatever range was chosen since.
                    if (reportBrowserControl == null)
                    {
                        // It is constructed with whatever config and roleConfig hold at that
                        // moment, which after startup are the values loaded by StartupTimer_Tick
                        // when that load succeeded.
                        reportBrowserControl = new Reporting.ReportBrowserControl(mainForm, role, config, roleConfig, this);
                        reportBrowserControl.Parent = xtraTabPage9_ReportingModule;
                        reportBrowserControl.Dock = DockStyle.Fill;
                        reportBrowserControl.RefillReports();
                        // Calling this last relies on reportBrowserControl already being assigned
                        // above, since SetReportBegEndDateLastMonth passes the range to it.
                        SetReportBegEndDateLastMonth();
                    }

                    MasterTabControl.SelectedTabPage = xtraTabPage9_ReportingModule;
                }



                //--- Finance module
                if (RibbonControl.SelectedPage.Name == FinansesPage.Name)
                {
                    // The finance manager is also created only once, but unlike the report browser
                    // it is refreshed with Rfl on every visit to the page.
                    if (financesManager == null)
                    {
                        financesManager = new dordania.Finances.FinancesManager(mainForm, role, config, roleConfig, this);
                        financesManager.Parent = xtraTabPage10_Finances;
                        financesManager.Dock = DockStyle.Fill;

                    }
                    MasterTabControl.SelectedTabPage = xtraTabPage10_Finances;
                    financesManager.Rfl();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", ex.Message),
                    ex, true);
            }
        }
        //- RibbonControl_SelectedPageChanged
        //=========================================================================


        //=========================================================================
        private void BtnNewSku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The simple button handlers below forward to the controls without a try/catch of
            // their own, so exceptions from these calls are not caught in this form.
            inventoryControl.NewSku();
        }
        //- BtnNewSku_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnRefillSkuList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The reload goes through RefillInventory, so the current filter buttons are
            // reapplied.
            RefillInventory();
        }
        //- BtnRefillSkuList_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnNewPickupOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            pickingOrdersControl.NewPickupOrder();
        }
        //- BtnNewPickupOrder_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnEditPickupOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            pickingOrdersControl.EditCurrentOrder();
        }
        //- BtnEditPickupOrder_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnRefillPickupOrdersList_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefillPickingOrders();
        }
        //- BtnRefillPickupOrdersList_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnImportSkuList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the SKU import dialog modally and reloads inventory after it closes, whether
            // or not anything was imported. RefillInventory runs inside the using block, before
            // the dialog is disposed.
            try
            {
                //- SF
                using (ImportExport.SkuImportSf f = new ImportExport.SkuImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                    RefillInventory();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }
        }
        //- BtnImportSkuList_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnImportDeliveryOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern for delivery orders: a modal import dialog, then RefillDeliveryOrders
            // once it closes.
            try
            {
                //- SF
                using (ImportExport.DeliveryOrderImportSf f = new ImportExport.DeliveryOrderImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                    RefillDeliveryOrders();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }


        }
        //- BtnImportDeliveryOrder_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnImportDeliveryDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal delivery document import followed by a reload through RefillDeliveryDocuments
            // with the current filters.
            try
            {
                //- SF
                using (ImportExport.DeliveryDocumentImportSf f = new ImportExport.DeliveryDocumentImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                    RefillDeliveryDocuments();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }
        }
        //- BtnImportDeliveryDocument_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnFilterDeliveryDocument1_CheckedChanged(object sender, ItemClickEventArgs e)
        {

            // Updates the image of every delivery document filter button, not just the clicked
            // one, so the images always match the Checked states. It then sets the period editor's
            // visibility and reloads the list.
            try
            {
                // While bypassBtnFilterDeliveryDocumentCheckedChanged is set, the images, the
                // period editor and the list are all left as they are.
                if (bypassBtnFilterDeliveryDocumentCheckedChanged) return;

                // Image index 0 marks a checked button, and -1 shows no image.
                BtnFilterDeliveryDocument1.ImageIndex = BtnFilterDeliveryDocument1.Checked ? 0 : -1;
                BtnFilterDeliveryDocument2.ImageIndex = BtnFilterDeliveryDocument2.Checked ? 0 : -1;
                BtnFilterDeliveryDocument3.ImageIndex = BtnFilterDeliveryDocument3.Checked ? 0 : -1;
                BtnFilterDeliveryDocument4.ImageIndex = BtnFilterDeliveryDocument4.Checked ? 0 : -1;
                BtnFilterDeliveryDocument5.ImageIndex = BtnFilterDeliveryDocument5.Checked ? 0 : -1;
                BtnFilterDeliveryDocument6.ImageIndex = BtnFilterDeliveryDocument6.Checked ? 0 : -1;

                // date period
                backDDEdit.Visibility = ((BtnFilterDeliveryDocument4.Checked) || (BtnFilterDeliveryDocument5.Checked))
                     ? BarItemVisibility.Always : BarItemVisibility.Never;

                // The period editor is shown only while the fourth or fifth button is checked,
                // which RefillDeliveryDocuments maps to Closed and Cancelled.
                // RefillDeliveryDocuments reads backDDEdit either way, so a hidden editor's period
                // still limits the list.
                RefillDeliveryDocuments();
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }

        }
        //- BtnFilterDeliveryDocument1_CheckedChanged
        //=========================================================================


        //=========================================================================
        private void barButtonItem26_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Plain refresh of the delivery documents list with the current filters.
            RefillDeliveryDocuments();
        }
        //- barButtonItem26_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnExportDeliveryOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //- Get selected orders
                var l = deliveryOrdersControl.GetSelected();
                // A null selection ends the handler without opening the dialog. A selection of
                // fewer than two falls back to every row the filter currently shows. So one
                // selected order exports the whole filtered list, while three selected orders
                // export just those three.
                if (l == null) return;
                if (l.Count < 2)
                {
                    l = deliveryOrdersControl.GetFiltered();
                }

                //- SF
                using (ImportExport.DeliveryOrderExportSf f = new ImportExport.DeliveryOrderExportSf(mainForm, role, config.WarehouseId, l.Select(s => s.DeliveryOrderId).ToList()))
                {
                    // Only the DeliveryOrderId values reach the export dialog, which runs modally
                    // and is disposed by the using block.
                    f.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }
        }
        //- BtnExportDeliveryOrder_ItemClick
        //=========================================================================


        //=========================================================================
        private void WarehouseManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //- save personal configs
            SavePersonalConfig();
        }
        //- WarehouseManagerForm_FormClosing
        //=========================================================================


        //=========================================================================
        private void BtnFilterInventory1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Images follow the same 0 and -1 convention as the delivery document filters. There
            // is no bypass flag and no catch here, but RefillInventory logs its own errors.
            BtnFilterInventory1.ImageIndex = BtnFilterInventory1.Checked ? 0 : -1;
            BtnFilterInventory2.ImageIndex = BtnFilterInventory2.Checked ? 0 : -1;

            RefillInventory();
        }
        //- BtnFilterInventory1_CheckedChanged
        //=========================================================================


        //=========================================================================
        private void BtnImportPickingOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal picking order import, followed by a reload of the picking orders list with the
            // current toggles and period.
            try
            {
                //- SF
                using (ImportExport.PickingOrderImportSf f = new ImportExport.PickingOrderImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                    RefillPickingOrders();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }


        }
        //- BtnImportPickingOrder_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnImportPickingDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal picking document import, then a reload through RefillPickingDocuments so the
            // six filter buttons and backPDEdit still apply.
            try
            {
                //- SF
                using (ImportExport.PickingDocumentImportSf f = new ImportExport.PickingDocumentImportSf(mainForm, role, config.WarehouseId))
                {
                    f.ShowDialog();
                    RefillPickingDocuments();
                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                   "{0}", ex.Message),
                   ex, true);
            }


        }
        //- BtnImportPickingDocument_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnFilterPickingDocument1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Mirrors the delivery document filter handler for picking documents, but without a
            // try/catch. Errors from RefillPickingDocuments are still logged inside that method.
            if (bypassBtnFilterPickingDocumentCheckedChanged) return;

            BtnFilterPickingDocument1.ImageIndex = BtnFilterPickingDocument1.Checked ? 0 : -1;
            BtnFilterPickingDocument2.ImageIndex = BtnFilterPickingDocument2.Checked ? 0 : -1;
            BtnFilterPickingDocument3.ImageIndex = BtnFilterPickingDocument3.Checked ? 0 : -1;
            BtnFilterPickingDocument4.ImageIndex = BtnFilterPickingDocument4.Checked ? 0 : -1;
            BtnFilterPickingDocument5.ImageIndex = BtnFilterPickingDocument5.Checked ? 0 : -1;
            BtnFilterPickingDocument6.ImageIndex = BtnFilterPickingDocument6.Checked ? 0 : -1;

            // date period
            backPDEdit.Visibility = ((BtnFilterPickingDocument5.Checked) || (BtnFilterPickingDocument6.Checked))
                 ? BarItemVisibility.Always : BarItemVisibility.Never;


            // backPDEdit is shown only while the fifth or sixth button, Terminated or Canceled, is
            // checked, yet RefillPickingDocuments always reads its period.
            RefillPickingDocuments();
        }
        //- BtnFilterPickingDocument1_CheckedChanged
        //=========================================================================


        //=========================================================================
        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Plain refresh of the picking documents list with the current filters.
            RefillPickingDocuments();
        }
        //- barButtonItem28_ItemClick
        //=========================================================================


        //=========================================================================
        private void BtnNewDeliveryOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creating a delivery order is handled entirely by deliveryOrdersControl, and this
            // form does not reload any list afterwards.
            deliveryOrdersControl.NewOrder();
        }
        //- BtnNewDeliveryOrder_ItemClick
        //=========================================================================
    }
}
