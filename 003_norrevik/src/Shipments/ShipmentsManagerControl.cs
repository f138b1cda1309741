/*
 * A shipments list control: a grid of shipments, a filter dock panel, and tabs that each hold a
 * detail control for the selected shipment. The Refill overloads fill the grid in three ways: from
 * one road course by a blocking service call, from a list the caller passes in, or through the
 * parameterless Refill. The parameterless Refill first collects the selected index filters into
 * shared fields. It then sends an asynchronous shipment request in either the modern or the legacy
 * form. Edit and cancel actions act on the current grid row and then refill the list.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Controls.Grid;
using welnerio.Lib;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Shipments
{
    public partial class ShipmentsManagerControl : XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Detail controls built by the configuring constructor, each docked to fill its own tab
        /// page.
        /// </summary>
        private ShipmentRequestDataControl shipmentRequestDataControl;
        private ShipmentFinancesControl shipmentFinancesControl;
        private ShipmentDocumentsControl shipmentDocumentsControl;
        private ShipmentReferencesControl shipmentReferencesControl;
        private ShipmentTransportUnitsControl shipmentTransportUnitsControl;
        private ShipmentAdditionalDataControl shipmentAdditionalDataControl;
        private ShipmentCustomsDocumentsControl shipmentCustomsDocumentsControl;
        private BrirenexRoleProfile profile;
        /// <summary>
        /// Selected filter values keyed by IndexValue, rebuilt on each RflSetIndexes call; the
        /// first entry with a given value is kept.
        /// </summary>
        private Dictionary<string, IndexValueFilterItem> shipmentIndexFilters;
        /// <summary>
        /// Chooses the request form: true makes Refill use RflModern and RefillX use RflLegacy,
        /// false swaps them.
        /// </summary>
        private bool rflModern = true;
        private BrirenexService service;
        private CommonService commonService;
        private WaitComponent waitPlease;
        private ShipmentsManagerControlConfiguration formConfig;
        private PeriodFilterItem periodFilterItem;

        /// <summary>
        /// Course of the last Refill(RoadCourseContainer) call.
        /// </summary>
        private RoadCourseContainer course;

        private bool line1Busy = false;
        private bool line2Busy = false;
        private bool line3Busy = false;
        /// <summary>
        /// Selected filter groups that have a non-null IndexFilters list; RflLegacy sends this list
        /// as ShipmentIndexList.
        /// </summary>
        private List<IndexFilterItem> selectedIndexFilters;
        /// <summary>
        /// Id of the current grid row when RflSetIndexes last ran, or 0 if no shipment row was
        /// current.
        /// </summary>
        private int currentShipmentId;
        private ShipmentScheduleUiRestrictions shipmentScheduleUiRestrictions;
        private ShipmentObligationsUiRestrictions shipmentObligationsUiRestrictions;
        private ShipmentDocumentsUiRestrictions shipmentDocumentsUiRestrictions;

        /// <summary>
        /// Only builds the designer components; formConfig, service and the detail controls stay
        /// null, so the refill and action methods need the configuring constructor.
        /// </summary>
        public ShipmentsManagerControl()
        {
            InitializeComponent();
        }

        public ShipmentsManagerControl(ShipmentsManagerControlConfiguration FormConfig)
        {
            InitializeComponent();

            // The tab headers are shown, and page 9 is hidden, so it gets no tab header.
            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            xtraTabPage9.PageVisible = false;

            formConfig = FormConfig;

            // ShowFilters needs dockPanel1, so it runs only after InitializeComponent.
            ShowFilters(formConfig.ShowFilters);
            OneLineShipmentsView.OptionsSelection.MultiSelect = formConfig.ShipmentMultySelect;

            shipmentRequestDataControl = new ShipmentRequestDataControl(FormConfig.MainForm, FormConfig.Role);
            shipmentRequestDataControl.Parent = xtraTabPage1;
            shipmentRequestDataControl.Dock = DockStyle.Fill;

            shipmentFinancesControl = new ShipmentFinancesControl(FormConfig.MainForm, FormConfig.Role);
            shipmentFinancesControl.Parent = xtraTabPage3;
            shipmentFinancesControl.Dock = DockStyle.Fill;

            shipmentDocumentsControl = new ShipmentDocumentsControl(FormConfig.MainForm, FormConfig.Role);
            shipmentDocumentsControl.Parent = xtraTabPage4;
            shipmentDocumentsControl.Dock = DockStyle.Fill;

            shipmentReferencesControl = new ShipmentReferencesControl(FormConfig.MainForm, FormConfig.Role);
            shipmentReferencesControl.Parent = xtraTabPage7;
            shipmentReferencesControl.Dock = DockStyle.Fill;

            shipmentTransportUnitsControl = new ShipmentTransportUnitsControl(FormConfig.MainForm, FormConfig.Role);
            shipmentTransportUnitsControl.Parent = xtraTabPage8;
            shipmentTransportUnitsControl.Dock = DockStyle.Fill;
            
            shipmentAdditionalDataControl = new ShipmentAdditionalDataControl(FormConfig.MainForm, FormConfig.Role);
            shipmentAdditionalDataControl.Parent = xtraTabPage10;
            shipmentAdditionalDataControl.Dock = DockStyle.Fill;

            shipmentCustomsDocumentsControl = new ShipmentCustomsDocumentsControl(FormConfig.MainForm, FormConfig.Role);
            shipmentCustomsDocumentsControl.Parent = xtraTabPage11;
            shipmentCustomsDocumentsControl.Dock = DockStyle.Fill;
            
            // The service is given this control, which implements IMessageReceiver.
            service = new BrirenexService(FormConfig.MainForm, FormConfig.Role, this);
            commonService = new CommonService(FormConfig.MainForm, FormConfig.Role);
            waitPlease = new WaitComponent();
        }


        public void Refill(RoadCourseContainer Course)
        {
            try
            {
                // The course is stored before the service call, so it stays set even when loading
                // fails and the exception is reported below.
                this.course = Course;
                // Вземаме пратките чрез услуга
                var shipments = service.GetCourseShipments(Course.CourseId);
                //
                // Зареждаме пратките
                //
                shipmentsBindingSource.DataSource = shipments;
                // Each key that SearchIndex returns for the "0108-" prefix is checked against
                // every shipment's index. The three checks run in order (PLN, DEP, ARV), so a
                // later match overwrites an earlier one. For example, an index holding both
                // key|PLN and key|DEP ends as "натоварена" (loaded). Across several keys, the last
                // matching key wins.
                foreach (var key in new IndexProcessor(Course.CourseIndex).
                        SearchIndex("0108-"))
                {
                    foreach (var sc in shipments)
                    {
                        if (sc.ShipmentIndex.Contains(key + "|PLN"))
                        {
                            // Sis gets the plain status text; SisF gets the display text, which is
                            // "планирана" (planned) here.
                            sc.SisF = "планирана";
                            sc.Sis = "планирана";
                        }
                        if (sc.ShipmentIndex.Contains(key + "|DEP"))
                        {
                            // Only the loaded status carries bold tags in SisF.
                            sc.SisF = "<b>натоварена</b>";
                            sc.Sis = "натоварена";
                        }
                        if (sc.ShipmentIndex.Contains(key + "|ARV"))
                        {
                            sc.SisF = "разтоварена";
                            sc.Sis = "разтоварена";
                        }
                    }
                }
                // The items were changed after being bound, so the binding source is told to
                // refresh all values; false means the list's shape is unchanged.
                shipmentsBindingSource.ResetBindings(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                // Any other failure, such as a null shipment list or index, is logged, and the
                // items already bound stay in the grid.
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }


        /// <summary>
        /// Shows the given shipments, as the caller prepared them, instead of loading a list.
        /// </summary>
        public void Refill(List<ShipmentContainer> Shipments)
        {
            shipmentsBindingSource.DataSource = Shipments;
            // The binding source is reset so the grid reloads even when the same list instance is
            // passed again.
            shipmentsBindingSource.ResetBindings(false);
        }

        public void Refill(PeriodFilterItem PeriodFilterItem)
        {
            // The stored period is read only by RflLegacy; passing null makes the legacy request
            // ask for no period limit.
            this.periodFilterItem = PeriodFilterItem;
            Refill();
        }

       

        public void Refill()
        {
            // The filter state must be collected first, because RflLegacy builds its request from
            // selectedIndexFilters.
            RflSetIndexes();
            if (rflModern)
            {
                RflModern();
            }
            else
            {
                RflLegacy();
            }
        }

        /// <summary>
        /// Takes the opposite path to Refill for the same rflModern value.
        /// </summary>
        public void RefillX()
        {
            RflSetIndexes();
            if (rflModern)
            {
                RflLegacy();
            }
            else
            {
                RflModern();
            }
        }

        private void RflSetIndexes()
        {
            // The current row is recorded before the filter state is rebuilt.
            if (shipmentsBindingSource.Current is ShipmentContainer sc)
            {
                currentShipmentId = sc.ShipmentId;
            }
            else
            {
                currentShipmentId = 0;
            }

            // The filter data source must be a List<IndexFilterItem>; otherwise the cast gives
            // null, and Where throws before any state changes.
            var indexFilters = indexFiltersBindingSource.DataSource as List<IndexFilterItem>;
            // A new list is made on each call, so a list taken from an earlier call keeps its old
            // contents.
            selectedIndexFilters = new List<IndexFilterItem>();
            selectedIndexFilters.AddRange(indexFilters.Where(w => (w.IsSelected && w.IndexFilters != null)).ToList());

            // The dictionary is created once and cleared on later calls, so keys from earlier
            // selections do not carry over.
            if (shipmentIndexFilters == null)
            {
                shipmentIndexFilters = new Dictionary<string, IndexValueFilterItem>();
            }
            else
            {
                shipmentIndexFilters.Clear();
            }

            foreach (var ifi in selectedIndexFilters)
            {
                foreach (var ivi in ifi.IndexFilters)
                {
                    // Entries with a null IndexValue are skipped. If two selected groups both hold
                    // the value "A", only the first is kept and one warning is logged.
                    if (ivi.IndexValue != null)
                    {
                        if (shipmentIndexFilters.ContainsKey(ivi.IndexValue))
                        {
                            formConfig.MainForm.GetLogger().LogWarning(
                                string.Format("Дублиран филтър: {0}", ivi.IndexValue),
                                false);
                        }
                        else
                        {
                            shipmentIndexFilters.Add(ivi.IndexValue, ivi);
                        }
                    }
                }
            }
        }

        private void RflLegacy()
        {
            try
            {
                // The UI is blocked before the request is built. On success, the block and the
                // wait panel stay in place when this method returns, because the request is
                // asynchronous.
                UIBlockOnRfl(true);

                var shipmentListFilter = new ShipmentListFilter();
                shipmentListFilter.ShipmentIndexList = selectedIndexFilters;
                //  Филтри по времеви период
                if (periodFilterItem != null)
                {
                    // For a Month period the second check overwrites the first, so MonthsBack ends
                    // as the item's own value; the value 1 does not survive.
                    if (periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
                    {
                        shipmentListFilter.ListRestrictionType = ShipmentListRestrictionTypes.ListMonth;
                        shipmentListFilter.MonthsBack = 1;
                    }
                    if (periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
                    {
                        shipmentListFilter.ListRestrictionType = ShipmentListRestrictionTypes.ListMonth;
                        shipmentListFilter.MonthsBack = periodFilterItem.MonthsBack;
                    }
                    // For an item type other than Month or FromDateToDate, the filter keeps its
                    // default ListRestrictionType.
                    if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
                    {
                        shipmentListFilter.ListRestrictionType = ShipmentListRestrictionTypes.ListRangeOfDates;
                        shipmentListFilter.BegDate = periodFilterItem.BegDate;
                        shipmentListFilter.EndDate = periodFilterItem.EndDate;
                    }
                }
                else
                {
                    shipmentListFilter.ListRestrictionType = ShipmentListRestrictionTypes.ListNothing;
                }

                waitPlease.ShowPP(this.OneLineShipmentsGrid, "Опресняване", "Опресняване на списъка с пратките");
                
                // Only starts the request; the shipment list is not rebound here.
                service.GetShipmentsAsync(shipmentListFilter);
            }
            catch (System.Exception exc)
            {
                waitPlease.HidePP();
                UIBlockOnRfl(false);
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }//try
        }


        /// <summary>
        /// Builds the request straight from the selected filter groups. Unlike RflLegacy, it uses
        /// neither selectedIndexFilters nor the period filter, and groups with a null IndexFilters
        /// list are included.
        /// </summary>
        private void RflModern()
        {
            try
            {
                UIBlockOnRfl(true);
                waitPlease.ShowPP(this.OneLineShipmentsGrid, "Опресняване", "Опресняване на списъка с пратките");

                var r = new ShipmentsGetReq()
                {
                    ExReq = new List<ShipmentsGetExReq>(),
                    MGuids = new List<string>()
                };

                // If the filter data source is not a List<IndexFilterItem>, Where throws, and the
                // handler below releases the UI.
                var lsi = (indexFiltersBindingSource.DataSource as List<IndexFilterItem>).Where(w => (w.IsSelected)).ToList();

                foreach(var li in lsi)
                {
                    // Only the first entry of each selected group is checked for an extended
                    // filter. A group whose IndexFilters is null or empty has no extended filter
                    // and goes into MGuids.
                    if (li.IndexFilters?.FirstOrDefault()?.ExtendedShipmentFilter != null)
                    {
                        // A single extended filter turns on UseExReq for the whole request; groups
                        // without one still go into MGuids. For example, selected group A with an
                        // extended filter on its first entry and group B without one give ExReq
                        // [A] and MGuids [B].
                        r.UseExReq = true;
                        r.ExReq.Add(new ShipmentsGetExReq()
                        {
                            ExtendedShipmentFilter = li.IndexFilters[0].ExtendedShipmentFilter,
                            MGuid = li.MGUID
                        });
                        
                        // The continue keeps a group with an extended filter out of MGuids, so
                        // each group appears in only one of the two lists.
                        continue;
                    }
                    r.MGuids.Add(li.MGUID);
                }

                service.ShipmentsGetAsync(r);
            }
            catch (System.Exception exc)
            {
                // Like RflLegacy, this handler hides the wait panel and releases the UI block.
                waitPlease.HidePP();
                UIBlockOnRfl(false);
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }//try
        }

        private void SetShipmentSchedule()
        {
        }

        public void SetDetailPanelVisibility(bool Visible)
        {
            // The split panel is collapsed when Visible is false.
            splitContainerControl1.Collapsed = !Visible;
        }

        public void ShowFilters(bool FilterVisible)
        {
            if (FilterVisible)
            {
                dockPanel1.Show();
            }
            else
            {
                dockPanel1.Hide();
            }
        }

        private void ShowShipmentPopupMenu()
        {
            // No menu opens unless the current row is a shipment.
            if (!(shipmentsBindingSource.Current is ShipmentContainer sc))
            {
                return;
            }

            // The planning-mode flag from the configuration picks which of the two popup menus
            // opens; either one appears at the mouse position on screen.
            if (formConfig.InPlanningMode)
            {
                process_2_Popup.ShowPopup(Cursor.Position);
            }
            else
            {
                process_1_Popup.ShowPopup(Cursor.Position);
            }

        }

        private void EditShipment()
        {
            
            try
            {
                // The null-conditional check returns early when the binding source is null or its
                // current item is not a shipment.
                if (!(shipmentsBindingSource?.Current is ShipmentContainer container))
                {
                    return;
                }

                // profile is passed as it stands.
                var scp = new ShipmentCrudProcessor(formConfig.MainForm, formConfig.Role, profile);
                scp.EditShipment(container.ShipmentId);
                // The list is reloaded after editing, whatever the edit did. Any exception is
                // reported, and a failed edit leaves the list as it was.
                Refill();
            }catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        public void ReloadConfig()
        {
        }

        private void ShipmentCancel()
        {
            try
            {
                if (!(shipmentsBindingSource?.Current is ShipmentContainer container))
                {
                    return;
                }

                // The cancel request is a blocking call, so the list reloads only after the
                // service returns. If the call throws, Refill is skipped.
                service.ShipmentCancel(new ShipmentCancelReq
                {
                    ShipmentId = container.ShipmentId
                });
                Refill();
            }
            catch (ServiceException) {
            }
            catch (Exception exc) {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void ShipmentCancelBack()
        {
            try
            {
                if (!(shipmentsBindingSource?.Current is ShipmentContainer container))
                {
                    return;
                }

                // Uses the same request type as ShipmentCancel and calls the service's
                // ShipmentCancelBack operation, then reloads the list.
                service.ShipmentCancelBack(new ShipmentCancelReq { ShipmentId = container.ShipmentId });
                Refill();
            }
            catch (ServiceException)
            {
                // Ignore...
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        public ShipmentContainer GetSelectedShipment()
        {
            // Returns null when there is no current row or the current item is not a shipment.
            return shipmentsBindingSource.Current as ShipmentContainer;
        }

        public List<ShipmentContainer> GetSelectedShipments()
        {
            var selected = new List<ShipmentContainer>();
            try
            {
                // Reads the view's selected row handles, so the result follows the grid's own
                // selection and not the binding source's current row.
                var selectedRows = OneLineShipmentsView.GetSelectedRows();
                foreach (var rowHandle in selectedRows)
                {
                    // A selected row whose object is not a ShipmentContainer is added as null, so
                    // callers may need to skip null entries.
                    selected.Add(OneLineShipmentsView.GetRow(rowHandle) as ShipmentContainer);
                }
            }catch(Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
            // After a logged failure, the list holds only the shipments collected before the
            // exception.
            return selected;
        }
    }
}
