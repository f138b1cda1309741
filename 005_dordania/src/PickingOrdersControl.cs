/*
 * Lists warehouse picking orders in an upper DevExpress grid and the lines of the current order in
 * a lower grid, and sends state-changing commands for single or selected orders to the enolasvc
 * SOAP service. The order list loads asynchronously through the private Refill. That method reuses
 * the filter values stored by the public Refill overload and lets only one request run at a time,
 * using the RefillClient field as a busy flag. The completion handler fills in display names,
 * rebinds the grid and refocuses the order that was current before the request. Changing the
 * current row restarts the DetailsRefresh timer, and its tick loads that order's items with a
 * blocking call. A popup menu chosen by order status is opened from the process cell or the grid
 * context menu. It leads to the edit, process, cancel, activate, close, deadline and
 * manual-reserve actions, most of which call Refill when they finish.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;
using dordania.AdditionalForms;
using dordania.Controllers;
using dordania.Editors;
using dordania.Movement.Out.Reservation;
using dordania.Utils;
using Misc = welnerio.Utils.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace dordania
{
    public class PickingOrdersControl : XtraUserControl
    {
        /// <summary>
        /// Host form. It supplies the session key put on every WMS_DocumentControl request and the
        /// logger that receives every error in this control.
        /// </summary>
        private IMainForm mainForm = null;
        /// <summary>
        /// Its Key is sent as RoleKey with each request.
        /// </summary>
        private RoleContainer role = null;
        /// <summary>
        /// Warehouse settings. They decide which optional columns are shown in both grids.
        /// </summary>
        private WmsWarehouseConfig config = null;
        /// <summary>
        /// Role permissions. They set which popup items are enabled, and WarehouseId limits the
        /// order list to one warehouse.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig = null;

        /// <summary>
        /// Maps an order status to the text written into StatusName when the list arrives.
        /// </summary>
        private Dictionary<PickingOrderHistoryStatusTypes, String> statusResolver = null;
        /// <summary>
        /// Maps a priority type to the text shown in the PriorityTypeAsString column.
        /// </summary>
        private Dictionary<WmsPickingPriorityTypes, String> priorityTypeResolver1 = null;
        /// <summary>
        /// Maps a priority type to a number stored in PriorityTypeIconIndex. The traffic-light
        /// format rule reads that number to draw icons on the deadline column.
        /// </summary>
        private Dictionary<WmsPickingPriorityTypes, int> priorityTypeResolver2 = null;

        /// <summary>
        /// Филтри за обхват
        /// </summary>
        private List<PickingOrderHistoryStatusTypes> StatusList = null;

        /// <summary>
        /// Months-back filter sent to the server. It and the date bounds stay at their defaults (0
        /// and default(DateTime)) until the public Refill overload stores real values, and every
        /// later parameterless Refill repeats them.
        /// </summary>
        private int MontsBefore = 0;

        /// <summary>
        /// Start of the period filter sent as BegDate.
        /// </summary>
        private DateTime BegDate;

        /// <summary>
        /// End of the period filter sent as EndDate.
        /// </summary>
        private DateTime EndDate;

        /// <summary>
        /// Non-null only while an asynchronous list request is pending. Refill returns at once
        /// while it is set, and the completion handler's finally block clears it.
        /// </summary>
        private IenolasvcClient RefillClient = null;

        /// <summary>
        /// Receives the show/hide messages for the multi-order action group; may be null, so each
        /// use is guarded.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Wait panel shown over the control while the order list loads.
        /// </summary>
        private WaitComponent waitPlease;

        /// <summary>
        /// PickingOrderId of the row that was current when a list refresh started, or 0 when there
        /// was none. It is used to focus the same order again after rebinding.
        /// </summary>
        private int currentOrderId;

        /// <summary>
        /// Builds only the designed layout. mainForm, role, config and roleConfig stay null.
        /// </summary>
        public PickingOrdersControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the collaborators, then sets column visibility from config and popup item states
        /// from roleConfig. Data is not loaded here; the owner must call the public Refill to fill
        /// the list.
        /// </summary>
        public PickingOrdersControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            // The search bar is bound to the orders grid in the designer but starts hidden.
            searchLayout.Visible = false;

            statusResolver = Utils.LookupResolverFactory.GetPickingOrderStatusResolver();

            priorityTypeResolver1 = welnerio.LookupResolvers.WmsPickingPriorityTypesLookupResolver.GetResolverAsDictionary();

            priorityTypeResolver2 = WmsPickingPriorityTypesLookupResolver.GetResolverAsDictionaryForIconIndex();

            mainForm = MainForm;

            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            messageReceiver = MessageReceiver;

            RefillClient = null;

            // UpdateControls and UpdateCommandStatus read config and roleConfig, so they must run
            // after the assignments above.
            UpdateControls();

            UpdateCommandStatus();

            // Some columns
            if (config.Usr1OnPickingUse)
            {
                // Each of the five user-defined columns is shown only when its Usr*OnPickingUse
                // flag is set, and then takes its caption from the matching title in config.
                colUsr1.Visible = true;
                colUsr1.Caption = config.Usr1OnPickingTitle;
            }
            else
            {
                colUsr1.Visible = false;
            }

            if (config.Usr2OnPickingUse)
            {
                colUsr2.Visible = true;
                colUsr2.Caption = config.Usr2OnPickingTitle;
            }
            else
            {
                colUsr2.Visible = false;
            }

            if (config.Usr3OnPickingUse)
            {
                colUsr3.Visible = true;
                colUsr3.Caption = config.Usr3OnPickingTitle;
            }
            else
            {
                colUsr3.Visible = false;
            }

            if (config.Usr4OnPickingUse)
            {
                colUsr4.Visible = true;
                colUsr4.Caption = config.Usr4OnPickingTitle;
            }
            else
            {
                colUsr4.Visible = false;
            }

            if (config.Usr5OnPickingUse)
            {
                colUsr5.Visible = true;
                colUsr5.Caption = config.Usr5OnPickingTitle;
            }
            else
            {
                colUsr5.Visible = false;
            }

            // The priority text and deadline columns appear only when picking schedule management
            // is used.
            if (config.UsesPickingScheduleManagement)
            {
                colPriorityTypeAsString.Visible = true;
                colDeadlineDate.Visible = true;
            }
            else
            {
                colPriorityTypeAsString.Visible = false;
                colDeadlineDate.Visible = false;
            }

            // The shipping template and both delivery columns appear only when
            // BrirenexModuleEnabled is set.
            if (config.BrirenexModuleEnabled)
            {
                colShippingTemplate.Visible = true;
                colDeliveryAddress.Visible = true;
                colDeliverySiteName.Visible = true;
            }
            else
            {
                colShippingTemplate.Visible = false;
                colDeliveryAddress.Visible = false;
                colDeliverySiteName.Visible = false;
            }

            // Must exist before the first Refill, which calls ShowPP.
            waitPlease = new WaitComponent();
        }

        /// <summary>
        /// Shows the lot and expiry columns of the items grid only when the warehouse works with
        /// lots or expiry dates.
        /// </summary>
        private void UpdateControls()
        {
            // За сега не е наложително да се изчисли точно, както е например в движението на стоки, където сложността на интерфейса е по висока
            colLot.Visible = config.WorksWithLot;
            colExpireDate.Visible = config.WorksWithExpieryDates;
        }

        /// <summary>
        /// Enables popup items from role permissions. Both Exec items share PoaProcess, and both
        /// Activate items share PoaActivate.
        /// </summary>
        private void UpdateCommandStatus()
        {
            BtnEditProcess1Popup.Enabled = roleConfig.PoaEdit;

            BtnExecProcess1Popup.Enabled = roleConfig.PoaProcess;

            BtnExecProcess2Popup.Enabled = roleConfig.PoaProcess;

            BtnCancelProcess1Popup.Enabled = roleConfig.PoaCancel;

            BtnCloseProcess2Popup.Enabled = roleConfig.PoaClose;

            BtnActivateProcess4Popup.Enabled = roleConfig.PoaActivate;

            BtnActivateProcess5Popup.Enabled = roleConfig.PoaActivate;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="Message"></param>
        private void ShowPP(String Title, String Message)
        {
            // Shows the wait panel over this control with the given title and message.
            waitPlease.ShowPP(this, Title, Message);
        }

        private void HidePP()
        {
            waitPlease.HidePP();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="StatusList"></param>
        /// <param name="MontsBefore"></param>
        /// <param name="BegDate"></param>
        /// <param name="EndDate"></param>
        public void Refill(List<PickingOrderHistoryStatusTypes> StatusList, int MontsBefore, DateTime BegDate, DateTime EndDate)
        {
            // The filter is stored before loading so that refreshes after edits and commands
            // repeat the same query.
            this.StatusList = StatusList;
            this.MontsBefore = MontsBefore;
            this.BegDate = BegDate;
            this.EndDate = EndDate;

            Refill();
        }

        /// <summary>
        /// Starts the asynchronous WMS_DC_PICKING_ORDER_LIST request. While an earlier request is
        /// pending, the call is dropped rather than queued.
        /// </summary>
        private void Refill()
        {
            if (RefillClient != null)
                return;

            try
            {
                // Remembers the current order before the list is replaced, so focus can be
                // restored when the result arrives.
                currentOrderId = 0;
                if (ordersBindingSource.Current is PickingOrderContainer pickingOrderContainer)
                    currentOrderId = pickingOrderContainer.PickingOrderId;

                ShowPP("Опресняване", "Опресняване на списъка с поръчките");
                RefillClient = new IenolasvcClient();
                // Each refresh uses a new client, so the handler is attached to that instance only
                // and fires once for this request.
                RefillClient.WMS_DocumentControlCompleted += RefillClient_WMS_DocumentControlCompleted;
                RefillClient.WMS_DocumentControlAsync(new WMS_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_LIST,
                    PickingOrdersStatusList = StatusList,
                    MontsBefore = MontsBefore,
                    WarehouseId = roleConfig.WarehouseId,
                    BegDate = BegDate,
                    EndDate = EndDate
                });


            }
            catch (Exception e1)
            {
                // On a synchronous failure the busy flag is cleared, otherwise no later refresh
                // could start.
                HidePP();
                RefillClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e1.Message), e1, true);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefillClient_WMS_DocumentControlCompleted(object sender, WMS_DocumentControlCompletedEventArgs e)
        {
            // Handles the list result. The wait panel is hidden first, so it goes away on every
            // path, including the early returns.
            try
            {
                HidePP();

                // Reading e.Result rethrows a fault from the call, and the outer catch logs it.
                WMS_DocumentControlResponse res = e.Result;
                if (res == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A positive count from LogAldedorResponse means the server reported problems, which
                // have already been shown; the list is left unchanged.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", res.Log, true) > 0)
                    return;

                // A missing list is reported with suffix (2) to tell it apart from a missing
                // response (1).
                if (res.PickingOrderItems == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                try
                {
                    // An unmapped status or priority type throws KeyNotFoundException. The
                    // exception is swallowed per field, so only that field stays as the server
                    // sent it and the loop continues with the other orders.
                    foreach (PickingOrderContainer order in res.PickingOrderItems)
                    {
                        try
                        {
                            order.StatusName = statusResolver[order.Status];
                        }
                        catch { }

                        try
                        {
                            order.PriorityTypeAsString = priorityTypeResolver1[order.PriorityType];
                        }
                        catch { }

                        try
                        {
                            order.PriorityTypeIconIndex = priorityTypeResolver2[order.PriorityType];
                        }
                        catch { }
                    }
                }
                catch { }

                // The list is passed through DocumentVisualFormatter.FormatCustomerField before it
                // is bound.
                DocumentVisualFormatter DocumentVisualFormatter = new DocumentVisualFormatter();
                DocumentVisualFormatter.FormatCustomerField(res.PickingOrderItems);

                ordersBindingSource.DataSource = res.PickingOrderItems;
                // ResetBindings(false) tells the grid that the list items changed, not the
                // property schema, so the columns keep their setup.
                ordersBindingSource.ResetBindings(false);

                // Example: if order 1234 was current and is still in the new list, LocateByValue
                // returns its row handle and that row is focused. If it is absent, LocateByValue
                // returns int.MinValue and focus stays where the rebinding left it.
                if (currentOrderId > 0)
                {
                    int ndx = ordersHeadersView.LocateByValue("PickingOrderId", currentOrderId);

                    if (ndx != int.MinValue)
                    {
                        // The grid is made the active control before the row is focused, so the
                        // focused row is shown in the active grid.
                        this.ActiveControl = ordersHeadersGrid;
                        ordersHeadersView.FocusedRowHandle = ndx;
                        ordersHeadersView.MakeRowVisible(ndx);
                    }
                }
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
            finally
            {
                // Runs on every path, including the early returns. Errors while closing are
                // ignored, and RefillClient is cleared so the next Refill can start.
                try
                {
                    RefillClient.Close();
                }
                catch { }

                RefillClient = null;
            }
        }

        /// <summary>
        /// Опресняване на документ
        /// </summary>
        private void RefillDocumentItems()
        {
            // Loads the current order's lines with a blocking WMS_DC_PICKING_ORDER_GET_ONE call
            // that sends the whole container. On any early return or error the lower grid keeps
            // showing the lines it had before.
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;

            if (order == null)
                return;

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse res = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_GET_ONE,
                        PickingOrderContainer = order
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count means the server reported problems, which have already been
                    // shown, so the items are not rebound.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на съдържанието на документ", res.Log, true) > 0)
                        return;

                    if (res.PickingOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // On success only this assignment changes the lower grid.
                    OrderItemsBindingSource.DataSource = res.PickingOrderContainer.Items;
                }
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// Opens the picking order editor for a new order and refreshes the list when it closes,
        /// whatever the dialog result.
        /// </summary>
        public void NewPickupOrder()
        {

            using (PickingOrderEditor01 oo = new PickingOrderEditor01(mainForm, role, config, roleConfig))
            {
                oo.ShowDialog();
            }


            Refill();
        }

        /// <summary>
        /// Same flow as NewPickupOrder, with the transfer editor.
        /// </summary>
        public void NewTransferPickupOrder()
        {
            using (PickingOrderEditor02 oo = new PickingOrderEditor02(mainForm, role, config, roleConfig))
            {
                oo.ShowDialog();
            }


            Refill();
        }

        /// <summary>
        /// Picks the editor from DocumentPurpose. Any purpose other than _01 or _03 opens nothing,
        /// but the list is still refreshed.
        /// </summary>
        public void EditCurrentOrder()
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            switch (order.DocumentPurpose)
            {
                case WmsOrderPurposeTypes.WMS_OP_PICKING_ORDER_01:
                    using (PickingOrderEditor01 oo = new PickingOrderEditor01(mainForm, role, config, roleConfig, order))
                    {
                        oo.ShowDialog();
                    }
                    break;
                case WmsOrderPurposeTypes.WMS_OP_PICKING_ORDER_03:
                    using (PickingOrderEditor02 oo = new PickingOrderEditor02(mainForm, role, config, roleConfig, order))
                    {
                        oo.ShowDialog();
                    }
                    break;
            }

            Refill();
        }

        public void ClosePickupOrder()
        {
            MessageBox.Show("Close pickup order");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Order"></param>
        public void ProcessPickupOrder(PickingOrderContainer Order)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Sends WMS_DC_PICKING_ORDER_PROCESS with only the order id. Because of the
                    // early returns, the list is refreshed only when the server reports no
                    // problems.
                    WMS_DocumentControlResponse res = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_PROCESS,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране", res.Log, true) > 0)
                        return;

                    Refill();
                }
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Order"></param>
        private void CancelPickupOrder(PickingOrderContainer Order)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Same pattern as ProcessPickupOrder with WMS_DC_PICKING_ORDER_CANCEL. Here
                    // Refill runs after the client has been disposed.
                    WMS_DocumentControlResponse res = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_CANCEL,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране", res.Log, true) > 0)
                        return;
                }
                Refill();
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Order"></param>
        public void ActivatePickupOrder(PickingOrderContainer Order)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Same pattern with WMS_DC_PICKING_ORDER_ACTIVATE. Both Activate menu items
                    // end up here.
                    WMS_DocumentControlResponse res = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_ACTIVATE,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране", res.Log, true) > 0)
                        return;
                }
                Refill();
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Order"></param>
        private void ClosePickupOrder(PickingOrderContainer Order)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Same pattern with WMS_DC_PICKING_ORDER_CLOSE.
                    WMS_DocumentControlResponse res = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DC_PICKING_ORDER_CLOSE,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране", res.Log, true) > 0)
                        return;
                }
                Refill();
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// The group is hidden first and shown again only when more than one row is selected. With
        /// 3 rows selected both messages go out; with 1 row only the hide message is sent.
        /// </summary>
        private void UpdateManyActionsGroup()
        {
            int r = ordersHeadersView.GetSelectedRows().Count();

            if (messageReceiver != null)
            {
                // Правим го скрит винаги, след това ако сочим няколко го показваме
                messageReceiver.ProcessMessage("HidePoManyActionsGroup", null, null);
            }

            if (r > 1)
            {
                // Показваме действията, това става например като се изберат няколко документа
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("ShowPoManyActionsGroup", null, null);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private List<PickingOrderContainer> GetFiltered()
        {
            // Collects data rows in the grid's current filtered and sorted order. Row handles 0 to
            // DataRowCount-1 cover only data rows.
            List<PickingOrderContainer> lst = new List<PickingOrderContainer>();

            for (int t = 0; t < ordersHeadersView.DataRowCount; t++)
            {
                PickingOrderContainer c = ordersHeadersView.GetRow(t) as PickingOrderContainer;
                lst.Add(c);
            }

            return lst;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private List<PickingOrderContainer> GetSelected()
        {
            // Collects the orders behind the selected row handles, in the order the view returns
            // them.
            List<PickingOrderContainer> lst = new List<PickingOrderContainer>();

            foreach (int t in ordersHeadersView.GetSelectedRows())
            {
                lst.Add(ordersHeadersView.GetRow(t) as PickingOrderContainer);
            }

            return lst;
        }

        /// <summary>
        /// With an empty selection nothing happens. Otherwise the multi-order form runs with the
        /// Reserve action, and the list is refreshed after the form closes.
        /// </summary>
        public void MultipleReserve()
        {
            List<PickingOrderContainer> lst = this.GetSelected();

            if (lst.Count == 0)
                return;

            using (AdditionalForms.PickingOrderMultyForm doc = new AdditionalForms.PickingOrderMultyForm(mainForm, role, lst, AdditionalForms.PickingOrderMultyForm.FormAction.Reserve))
            {
                doc.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// Same as MultipleReserve with the Cancel action.
        /// </summary>
        public void MultipleCancel()
        {
            List<PickingOrderContainer> lst = this.GetSelected();

            if (lst.Count == 0)
                return;

            using (AdditionalForms.PickingOrderMultyForm doc = new AdditionalForms.PickingOrderMultyForm(mainForm, role, lst, AdditionalForms.PickingOrderMultyForm.FormAction.Cancel))
            {
                doc.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// Same as MultipleReserve with the Activate action.
        /// </summary>
        public void MultipleActivate()
        {
            List<PickingOrderContainer> lst = this.GetSelected();

            if (lst.Count == 0)
                return;

            using (AdditionalForms.PickingOrderMultyForm doc = new AdditionalForms.PickingOrderMultyForm(mainForm, role, lst, AdditionalForms.PickingOrderMultyForm.FormAction.Activate))
            {
                doc.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// After the dialog returns OK, sends a BY_DATE deadline request with the priority chosen
        /// in the dialog, then refreshes the list.
        /// </summary>
        private void SetOrderDeadLine()
        {
            try
            {
                PickingOrderContainer pickingOrderContainer = ordersBindingSource.Current as PickingOrderContainer;

                if (pickingOrderContainer == null)
                    return;

                using (SetPickingDeadlineForm dialog = new SetPickingDeadlineForm(config))
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    SetPickingOrderDeadLineRequest request = new SetPickingOrderDeadLineRequest();
                    request.PickingOrderId = pickingOrderContainer.PickingOrderId;
                    request.SetType = SetPickingOrderDeadLineTypes.BY_DATE;
                    request.PriorityType = dialog.GetPickingPriorityType();

                    new WmsWarehouseService(mainForm, role).SetPickingOrderDeadLine(request);
                    Refill();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        /// <summary>
        /// Turning the timer off and on restarts its countdown, so it acts as a debounce. Moving
        /// quickly through ten rows with the arrow keys leads to a single item request after the
        /// last move.
        /// </summary>
        private void OrdersBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DetailsRefresh.Enabled = false;
            DetailsRefresh.Enabled = true;
        }

        private void DetailsRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each restart produces exactly one load.
            DetailsRefresh.Enabled = false;
            RefillDocumentItems();
        }

        private void BtnEditProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCurrentOrder();
        }

        /// <summary>
        /// Each popup handler acts on the current order and does nothing when there is none.
        /// </summary>
        private void BtnExecProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            ProcessPickupOrder(order);
        }

        private void BtnCancelProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            CancelPickupOrder(order);
        }

        /// <summary>
        /// Process5Popup, shown for closed orders, and Process4Popup, shown for cancelled orders,
        /// both lead to ActivatePickupOrder.
        /// </summary>
        private void BtnActivateProcess5Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            ActivatePickupOrder(order);
        }

        private void BtnCloseProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            ClosePickupOrder(order);
        }

        private void BtnActivateProcess4Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            ActivatePickupOrder(order);
        }

        /// <summary>
        /// Opens the status history form for the current order. The list is not refreshed
        /// afterwards.
        /// </summary>
        private void StatusEdit_Click(object sender, EventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            using (PickingOrderStatusInfoForm form = new PickingOrderStatusInfoForm(mainForm, role, order.PickingOrderId))
            {
                form.ShowDialog();
            }
        }

        private void BtnExecProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            ProcessPickupOrder(order);
        }

        private void DocumentHeadersView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateManyActionsGroup();
        }

        /// <summary>
        /// A right-click on a row or a column header opens the same status-dependent popup as the
        /// process button, at the cursor position.
        /// </summary>
        private void ordersHeadersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                processEdit_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Chooses the popup from the current order's status. PO_NEW and PO_EDITED share
        /// Process1Popup, and any status not listed shows no popup. The sender and args are not
        /// used, so null is accepted.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
            if (order == null)
                return;

            switch (order.Status)
            {
                case PickingOrderHistoryStatusTypes.PO_NEW:
                case PickingOrderHistoryStatusTypes.PO_EDITED:
                    Process1Popup.ShowPopup(Cursor.Position);
                    return;
                case PickingOrderHistoryStatusTypes.PO_PARTIALLY_RESERVED:
                    Process2Popup.ShowPopup(Cursor.Position);
                    return;
                case PickingOrderHistoryStatusTypes.PO_RESERVED:
                    Process3Popup.ShowPopup(Cursor.Position);
                    return;
                case PickingOrderHistoryStatusTypes.PO_CANCELED:
                    Process4Popup.ShowPopup(Cursor.Position);
                    return;
                case PickingOrderHistoryStatusTypes.PO_CLOSED:
                    Process5Popup.ShowPopup(Cursor.Position);
                    return;
            }
        }

        private void btnSetOrderPriority_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Menu entry for the deadline and priority dialog, linked in Process1Popup and
            // Process2Popup.
            SetOrderDeadLine();
        }

        /// <summary>
        /// Opens the manual reservation form for the current order and refreshes the list after it
        /// closes.
        /// </summary>
        private void btnStartPickingOrderReserveManualForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PickingOrderContainer order = ordersBindingSource.Current as PickingOrderContainer;
                if (order == null)
                    return;

                using (PickingOrderReserveManualForm form = new PickingOrderReserveManualForm(mainForm, role, order))
                {
                    form.ShowDialog();
                    Refill();
                }
            }
            catch (Exception ex1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex1.Message), ex1, true);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources, the timer, the bar
        /// manager, the popups and the image collection.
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
        /// Builds a vertical split with the orders grid on top and the items grid in the fixed
        /// lower panel. It also adds a hidden search bar bound to the orders grid, a bar manager
        /// with nine menu items shared by five popups, and icon format rules on both grids. Each
        /// rule reads one column's value and draws the icon on a different column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingOrdersControl));
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleIconSet formatConditionRuleIconSet1 = new FormatConditionRuleIconSet();
            FormatConditionIconSet formatConditionIconSet1 = new FormatConditionIconSet();
            FormatConditionIconSetIcon formatConditionIconSetIcon1 = new FormatConditionIconSetIcon();
            FormatConditionIconSetIcon formatConditionIconSetIcon2 = new FormatConditionIconSetIcon();
            FormatConditionIconSetIcon formatConditionIconSetIcon3 = new FormatConditionIconSetIcon();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            GridFormatRule gridFormatRule2 = new GridFormatRule();
            FormatConditionRuleIconSet formatConditionRuleIconSet2 = new FormatConditionRuleIconSet();
            FormatConditionIconSet formatConditionIconSet2 = new FormatConditionIconSet();
            FormatConditionIconSetIcon formatConditionIconSetIcon4 = new FormatConditionIconSetIcon();
            GridFormatRule gridFormatRule3 = new GridFormatRule();
            FormatConditionRuleIconSet formatConditionRuleIconSet3 = new FormatConditionRuleIconSet();
            FormatConditionIconSet formatConditionIconSet3 = new FormatConditionIconSet();
            FormatConditionIconSetIcon formatConditionIconSetIcon5 = new FormatConditionIconSetIcon();
            GridFormatRule gridFormatRule4 = new GridFormatRule();
            FormatConditionRuleIconSet formatConditionRuleIconSet4 = new FormatConditionRuleIconSet();
            FormatConditionIconSet formatConditionIconSet4 = new FormatConditionIconSet();
            FormatConditionIconSetIcon formatConditionIconSetIcon6 = new FormatConditionIconSetIcon();
            GridFormatRule gridFormatRule5 = new GridFormatRule();
            FormatConditionRuleIconSet formatConditionRuleIconSet5 = new FormatConditionRuleIconSet();
            FormatConditionIconSet formatConditionIconSet5 = new FormatConditionIconSet();
            FormatConditionIconSetIcon formatConditionIconSetIcon7 = new FormatConditionIconSetIcon();
            this.splitContainerControl1 = new SplitContainerControl();
            this.ordersHeadersGrid = new GridControl();
            this.ordersBindingSource = new BindingSource(this.components);
            this.ordersHeadersView = new GridView();
            this.gridColumn1 = new GridColumn();
            this.colDocumentPurposeIconIndex = new GridColumn();
            this.orderTypeIconEdit = new RepositoryItemImageComboBox();
            this.ilOrderPurposeIcons = new ImageCollection(this.components);
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.destinationResumeEdit = new RepositoryItemButtonEdit();
            this.colUsr1 = new GridColumn();
            this.colUsr2 = new GridColumn();
            this.colUsr3 = new GridColumn();
            this.colUsr4 = new GridColumn();
            this.colUsr5 = new GridColumn();
            this.colRegDate = new GridColumn();
            this.colRegByName = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.StatusEdit = new RepositoryItemHyperLinkEdit();
            this.colProcess = new GridColumn();
            this.processEdit = new RepositoryItemButtonEdit();
            this.gridColumn5 = new GridColumn();
            this.colRowCount = new GridColumn();
            this.colDeadlineDate = new GridColumn();
            this.colPriorityTypeAsString = new GridColumn();
            this.colPriorityTypeIconIndex = new GridColumn();
            this.colPickingOrderId = new GridColumn();
            this.colShippingTemplate = new GridColumn();
            this.colCustomerName = new GridColumn();
            this.colDeliveryAddress = new GridColumn();
            this.colDeliverySiteName = new GridColumn();
            this.DocumentBodyGrid = new GridControl();
            this.OrderItemsBindingSource = new BindingSource(this.components);
            this.DocumentBodyView = new GridView();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.colLot = new GridColumn();
            this.colExpireDate = new GridColumn();
            this.colQuantity = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.colQuantityInStock = new GridColumn();
            this.colQuantityInReceiving = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.colQ1 = new GridColumn();
            this.colQ2 = new GridColumn();
            this.colHasLot = new GridColumn();
            this.colHasExpieryDate = new GridColumn();
            this.colHasLotAsInt = new GridColumn();
            this.colHasExpieryDateAsInt = new GridColumn();
            this.searchLayout = new LayoutControl();
            this.SearchEdit = new SearchControl();
            this.bm = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.BtnEditProcess1Popup = new BarButtonItem();
            this.BtnExecProcess1Popup = new BarButtonItem();
            this.BtnCancelProcess1Popup = new BarButtonItem();
            this.BtnExecProcess2Popup = new BarButtonItem();
            this.BtnActivateProcess4Popup = new BarButtonItem();
            this.BtnActivateProcess5Popup = new BarButtonItem();
            this.BtnCloseProcess2Popup = new BarButtonItem();
            this.btnSetOrderPriority = new BarButtonItem();
            this.btnStartPickingOrderReserveManualForm = new BarButtonItem();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.SearchEditLayout = new LayoutControlItem();
            this.DetailsRefresh = new System.Windows.Forms.Timer(this.components);
            this.Process1Popup = new PopupMenu(this.components);
            this.Process2Popup = new PopupMenu(this.components);
            this.Process3Popup = new PopupMenu(this.components);
            this.Process4Popup = new PopupMenu(this.components);
            this.Process5Popup = new PopupMenu(this.components);
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.ordersHeadersGrid)).BeginInit();
            ((ISupportInitialize)(this.ordersBindingSource)).BeginInit();
            ((ISupportInitialize)(this.ordersHeadersView)).BeginInit();
            ((ISupportInitialize)(this.orderTypeIconEdit)).BeginInit();
            ((ISupportInitialize)(this.ilOrderPurposeIcons)).BeginInit();
            ((ISupportInitialize)(this.destinationResumeEdit)).BeginInit();
            ((ISupportInitialize)(this.StatusEdit)).BeginInit();
            ((ISupportInitialize)(this.processEdit)).BeginInit();
            ((ISupportInitialize)(this.DocumentBodyGrid)).BeginInit();
            ((ISupportInitialize)(this.OrderItemsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.DocumentBodyView)).BeginInit();
            ((ISupportInitialize)(this.searchLayout)).BeginInit();
            this.searchLayout.SuspendLayout();
            ((ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bm)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.SearchEditLayout)).BeginInit();
            ((ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((ISupportInitialize)(this.Process2Popup)).BeginInit();
            ((ISupportInitialize)(this.Process3Popup)).BeginInit();
            ((ISupportInitialize)(this.Process4Popup)).BeginInit();
            ((ISupportInitialize)(this.Process5Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ordersHeadersGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.DocumentBodyGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 326;
            // 
            // ordersHeadersGrid
            // 
            this.ordersHeadersGrid.DataSource = this.ordersBindingSource;
            resources.ApplyResources(this.ordersHeadersGrid, "ordersHeadersGrid");
            this.ordersHeadersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ordersHeadersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ordersHeadersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ordersHeadersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ordersHeadersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ordersHeadersGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ordersHeadersGrid.EmbeddedNavigator.TextStringFormat");
            this.ordersHeadersGrid.MainView = this.ordersHeadersView;
            this.ordersHeadersGrid.Name = "ordersHeadersGrid";
            this.ordersHeadersGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.StatusEdit,
            this.processEdit,
            this.destinationResumeEdit,
            this.orderTypeIconEdit});
            this.ordersHeadersGrid.UseEmbeddedNavigator = true;
            this.ordersHeadersGrid.ViewCollection.AddRange(new BaseView[] {
            this.ordersHeadersView});
            // 
            // ordersBindingSource
            // 
            this.ordersBindingSource.DataSource = typeof(PickingOrderContainer);
            this.ordersBindingSource.CurrentChanged += new EventHandler(this.OrdersBindingSource_CurrentChanged);
            // 
            // ordersHeadersView
            // 
            this.ordersHeadersView.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.colDocumentPurposeIconIndex,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.colUsr1,
            this.colUsr2,
            this.colUsr3,
            this.colUsr4,
            this.colUsr5,
            this.colRegDate,
            this.colRegByName,
            this.gridColumn7,
            this.colProcess,
            this.gridColumn5,
            this.colRowCount,
            this.colDeadlineDate,
            this.colPriorityTypeAsString,
            this.colPriorityTypeIconIndex,
            this.colPickingOrderId,
            this.colShippingTemplate,
            this.colCustomerName,
            this.colDeliveryAddress,
            this.colDeliverySiteName});
            gridFormatRule1.Column = this.colPriorityTypeIconIndex;
            gridFormatRule1.ColumnApplyTo = this.colDeadlineDate;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "TrafficLights23_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            formatConditionIconSetIcon2.PredefinedName = "TrafficLights23_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            formatConditionIconSetIcon3.PredefinedName = "TrafficLights23_3.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.ordersHeadersView.FormatRules.Add(gridFormatRule1);
            this.ordersHeadersView.GridControl = this.ordersHeadersGrid;
            this.ordersHeadersView.Name = "ordersHeadersView";
            this.ordersHeadersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ordersHeadersView.OptionsSelection.MultiSelect = true;
            this.ordersHeadersView.OptionsView.EnableAppearanceEvenRow = true;
            this.ordersHeadersView.OptionsView.EnableAppearanceOddRow = true;
            this.ordersHeadersView.OptionsView.ShowAutoFilterRow = true;
            this.ordersHeadersView.OptionsView.ShowDetailButtons = false;
            this.ordersHeadersView.OptionsView.ShowGroupPanel = false;
            this.ordersHeadersView.OptionsView.ShowIndicator = false;
            this.ordersHeadersView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ordersHeadersView_PopupMenuShowing);
            this.ordersHeadersView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.DocumentHeadersView_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = ((Font)(resources.GetObject("gridColumn1.AppearanceHeader.Font")));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "IsChecked";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDocumentPurposeIconIndex
            // 
            resources.ApplyResources(this.colDocumentPurposeIconIndex, "colDocumentPurposeIconIndex");
            this.colDocumentPurposeIconIndex.ColumnEdit = this.orderTypeIconEdit;
            this.colDocumentPurposeIconIndex.FieldName = "DocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.FieldNameSortGroup = "DocumentTypeName";
            this.colDocumentPurposeIconIndex.Name = "colDocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.OptionsColumn.AllowEdit = false;
            this.colDocumentPurposeIconIndex.OptionsColumn.FixedWidth = true;
            this.colDocumentPurposeIconIndex.OptionsColumn.ReadOnly = true;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterBySortField = DefaultBoolean.True;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // 
            // orderTypeIconEdit
            // 
            resources.ApplyResources(this.orderTypeIconEdit, "orderTypeIconEdit");
            this.orderTypeIconEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("orderTypeIconEdit.Buttons"))))});
            this.orderTypeIconEdit.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(resources.GetString("orderTypeIconEdit.Items"), resources.GetObject("orderTypeIconEdit.Items1"), ((int)(resources.GetObject("orderTypeIconEdit.Items2")))),
            new ImageComboBoxItem(resources.GetString("orderTypeIconEdit.Items3"), resources.GetObject("orderTypeIconEdit.Items4"), ((int)(resources.GetObject("orderTypeIconEdit.Items5"))))});
            this.orderTypeIconEdit.Name = "orderTypeIconEdit";
            this.orderTypeIconEdit.SmallImages = this.ilOrderPurposeIcons;
            // 
            // ilOrderPurposeIcons
            // 
            this.ilOrderPurposeIcons.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("ilOrderPurposeIcons.ImageStream")));
            this.ilOrderPurposeIcons.Images.SetKeyName(0, "Invoice16.png");
            this.ilOrderPurposeIcons.Images.SetKeyName(1, "Transfer16.png");
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "DocumentNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "DocumentDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "DocumentTypeName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.ColumnEdit = this.destinationResumeEdit;
            this.gridColumn6.FieldName = "DR1";
            this.gridColumn6.FieldNameSortGroup = "DR2";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn6.OptionsFilter.FilterBySortField = DefaultBoolean.True;
            this.gridColumn6.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // 
            // destinationResumeEdit
            // 
            this.destinationResumeEdit.AllowHtmlDraw = DefaultBoolean.True;
            resources.ApplyResources(this.destinationResumeEdit, "destinationResumeEdit");
            this.destinationResumeEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("destinationResumeEdit.Buttons"))), resources.GetString("destinationResumeEdit.Buttons1"), ((int)(resources.GetObject("destinationResumeEdit.Buttons2"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons3"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons4"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons5"))), ((ImageLocation)(resources.GetObject("destinationResumeEdit.Buttons6"))), ((Image)(resources.GetObject("destinationResumeEdit.Buttons7"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, resources.GetString("destinationResumeEdit.Buttons8"), resources.GetObject("destinationResumeEdit.Buttons9"), ((SuperToolTip)(resources.GetObject("destinationResumeEdit.Buttons10"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons11"))))});
            this.destinationResumeEdit.Name = "destinationResumeEdit";
            // 
            // colUsr1
            // 
            this.colUsr1.FieldName = "Usr1";
            this.colUsr1.Name = "colUsr1";
            this.colUsr1.OptionsColumn.AllowEdit = false;
            this.colUsr1.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr1, "colUsr1");
            // 
            // colUsr2
            // 
            this.colUsr2.FieldName = "Usr2";
            this.colUsr2.Name = "colUsr2";
            this.colUsr2.OptionsColumn.AllowEdit = false;
            this.colUsr2.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr2, "colUsr2");
            // 
            // colUsr3
            // 
            this.colUsr3.FieldName = "Usr3";
            this.colUsr3.Name = "colUsr3";
            this.colUsr3.OptionsColumn.AllowEdit = false;
            this.colUsr3.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr3, "colUsr3");
            // 
            // colUsr4
            // 
            this.colUsr4.FieldName = "Usr4";
            this.colUsr4.Name = "colUsr4";
            this.colUsr4.OptionsColumn.AllowEdit = false;
            this.colUsr4.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr4, "colUsr4");
            // 
            // colUsr5
            // 
            this.colUsr5.FieldName = "Usr5";
            this.colUsr5.Name = "colUsr5";
            this.colUsr5.OptionsColumn.AllowEdit = false;
            this.colUsr5.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr5, "colUsr5");
            // 
            // colRegDate
            // 
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH.mm";
            this.colRegDate.DisplayFormat.FormatType = FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.ColumnEdit = this.StatusEdit;
            this.gridColumn7.FieldName = "StatusName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            // 
            // StatusEdit
            // 
            resources.ApplyResources(this.StatusEdit, "StatusEdit");
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Click += new EventHandler(this.StatusEdit_Click);
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((ImageLocation)(resources.GetObject("processEdit.Buttons6"))), ((Image)(Images.Menu16)), new KeyShortcut(Keys.None), serializableAppearanceObject2, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), ((SuperToolTip)(resources.GetObject("processEdit.Buttons9"))), ((bool)(resources.GetObject("processEdit.Buttons10"))))});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "SupplierName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // colRowCount
            // 
            resources.ApplyResources(this.colRowCount, "colRowCount");
            this.colRowCount.FieldName = "RowCount";
            this.colRowCount.Name = "colRowCount";
            this.colRowCount.OptionsColumn.AllowEdit = false;
            this.colRowCount.OptionsColumn.FixedWidth = true;
            this.colRowCount.OptionsColumn.ReadOnly = true;
            // 
            // colDeadlineDate
            // 
            resources.ApplyResources(this.colDeadlineDate, "colDeadlineDate");
            this.colDeadlineDate.DisplayFormat.FormatString = "dd/MM/yyyy HH.mm";
            this.colDeadlineDate.DisplayFormat.FormatType = FormatType.Custom;
            this.colDeadlineDate.FieldName = "DeadlineDate";
            this.colDeadlineDate.Name = "colDeadlineDate";
            this.colDeadlineDate.OptionsColumn.AllowEdit = false;
            this.colDeadlineDate.OptionsColumn.FixedWidth = true;
            this.colDeadlineDate.OptionsColumn.ReadOnly = true;
            // 
            // colPriorityTypeAsString
            // 
            resources.ApplyResources(this.colPriorityTypeAsString, "colPriorityTypeAsString");
            this.colPriorityTypeAsString.FieldName = "PriorityTypeAsString";
            this.colPriorityTypeAsString.Name = "colPriorityTypeAsString";
            this.colPriorityTypeAsString.OptionsColumn.AllowEdit = false;
            this.colPriorityTypeAsString.OptionsColumn.FixedWidth = true;
            this.colPriorityTypeAsString.OptionsColumn.ReadOnly = true;
            // 
            // colPriorityTypeIconIndex
            // 
            this.colPriorityTypeIconIndex.FieldName = "PriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.Name = "colPriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colPriorityTypeIconIndex.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colPickingOrderId
            // 
            this.colPickingOrderId.FieldName = "PickingOrderId";
            this.colPickingOrderId.Name = "colPickingOrderId";
            // 
            // colShippingTemplate
            // 
            resources.ApplyResources(this.colShippingTemplate, "colShippingTemplate");
            this.colShippingTemplate.FieldName = "ShippingTemplate";
            this.colShippingTemplate.Name = "colShippingTemplate";
            this.colShippingTemplate.OptionsColumn.AllowEdit = false;
            this.colShippingTemplate.OptionsColumn.FixedWidth = true;
            this.colShippingTemplate.OptionsColumn.ReadOnly = true;
            // 
            // colCustomerName
            // 
            resources.ApplyResources(this.colCustomerName, "colCustomerName");
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            // 
            // colDeliveryAddress
            // 
            resources.ApplyResources(this.colDeliveryAddress, "colDeliveryAddress");
            this.colDeliveryAddress.FieldName = "DeliveryAddress";
            this.colDeliveryAddress.Name = "colDeliveryAddress";
            this.colDeliveryAddress.OptionsColumn.AllowEdit = false;
            this.colDeliveryAddress.OptionsColumn.ReadOnly = true;
            // 
            // colDeliverySiteName
            // 
            resources.ApplyResources(this.colDeliverySiteName, "colDeliverySiteName");
            this.colDeliverySiteName.FieldName = "DeliverySiteName";
            this.colDeliverySiteName.Name = "colDeliverySiteName";
            this.colDeliverySiteName.OptionsColumn.AllowEdit = false;
            this.colDeliverySiteName.OptionsColumn.FixedWidth = true;
            this.colDeliverySiteName.OptionsColumn.ReadOnly = true;
            // 
            // DocumentBodyGrid
            // 
            this.DocumentBodyGrid.DataSource = this.OrderItemsBindingSource;
            resources.ApplyResources(this.DocumentBodyGrid, "DocumentBodyGrid");
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DocumentBodyGrid.EmbeddedNavigator.TextStringFormat");
            this.DocumentBodyGrid.MainView = this.DocumentBodyView;
            this.DocumentBodyGrid.Name = "DocumentBodyGrid";
            this.DocumentBodyGrid.UseEmbeddedNavigator = true;
            this.DocumentBodyGrid.ViewCollection.AddRange(new BaseView[] {
            this.DocumentBodyView});
            // 
            // OrderItemsBindingSource
            // 
            this.OrderItemsBindingSource.DataSource = typeof(PickingOrderItemContainer);
            // 
            // DocumentBodyView
            // 
            this.DocumentBodyView.Columns.AddRange(new GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colLot,
            this.colExpireDate,
            this.colQuantity,
            this.gridColumn12,
            this.gridColumn13,
            this.colQuantityInStock,
            this.colQuantityInReceiving,
            this.gridColumn14,
            this.colQ1,
            this.colQ2,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule2.Column = this.colQ1;
            gridFormatRule2.ColumnApplyTo = this.colQuantity;
            gridFormatRule2.Name = "Format0";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon4.PredefinedName = "Symbols3_3.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon4);
            formatConditionIconSet2.Name = "RedToBlack";
            formatConditionIconSet2.ValueType = FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            gridFormatRule3.Column = this.colQ2;
            gridFormatRule3.ColumnApplyTo = this.colQuantityInReceiving;
            gridFormatRule3.Name = "Format1";
            formatConditionIconSet3.CategoryName = "Shapes";
            formatConditionIconSetIcon5.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon5.ValueComparison = FormatConditionComparisonType.Greater;
            formatConditionIconSet3.Icons.Add(formatConditionIconSetIcon5);
            formatConditionIconSet3.Name = "RedToBlack";
            formatConditionIconSet3.ValueType = FormatConditionValueType.Automatic;
            formatConditionRuleIconSet3.IconSet = formatConditionIconSet3;
            gridFormatRule3.Rule = formatConditionRuleIconSet3;
            gridFormatRule4.Column = this.colHasLotAsInt;
            gridFormatRule4.ColumnApplyTo = this.colLot;
            gridFormatRule4.Name = "Format2";
            formatConditionIconSet4.CategoryName = "Directional";
            formatConditionIconSetIcon6.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet4.Icons.Add(formatConditionIconSetIcon6);
            formatConditionIconSet4.Name = "Arrows3Colored";
            formatConditionIconSet4.ValueType = FormatConditionValueType.Automatic;
            formatConditionRuleIconSet4.IconSet = formatConditionIconSet4;
            gridFormatRule4.Rule = formatConditionRuleIconSet4;
            gridFormatRule5.Column = this.colHasExpieryDateAsInt;
            gridFormatRule5.ColumnApplyTo = this.colExpireDate;
            gridFormatRule5.Name = "Format3";
            formatConditionIconSet5.CategoryName = "Directional";
            formatConditionIconSetIcon7.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet5.Icons.Add(formatConditionIconSetIcon7);
            formatConditionIconSet5.Name = "Arrows3Colored";
            formatConditionIconSet5.ValueType = FormatConditionValueType.Automatic;
            formatConditionRuleIconSet5.IconSet = formatConditionIconSet5;
            gridFormatRule5.Rule = formatConditionRuleIconSet5;
            this.DocumentBodyView.FormatRules.Add(gridFormatRule2);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule3);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule4);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule5);
            this.DocumentBodyView.GridControl = this.DocumentBodyGrid;
            this.DocumentBodyView.Name = "DocumentBodyView";
            this.DocumentBodyView.OptionsBehavior.Editable = false;
            this.DocumentBodyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DocumentBodyView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBodyView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBodyView.OptionsView.ShowGroupPanel = false;
            this.DocumentBodyView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "LineNumber";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "ArticleCode";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "ArticleDescription";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.OptionsColumn.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "#########0";
            this.colQuantity.DisplayFormat.FormatType = FormatType.Custom;
            this.colQuantity.FieldName = "QuantityDocument";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.DisplayFormat.FormatString = "#########0";
            this.gridColumn12.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumn12.FieldName = "QuantityProcessed";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.DisplayFormat.FormatString = "#########0";
            this.gridColumn13.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumn13.FieldName = "QuantityLeft";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInStock
            // 
            this.colQuantityInStock.AppearanceCell.BackColor = ((Color)(resources.GetObject("colQuantityInStock.AppearanceCell.BackColor")));
            this.colQuantityInStock.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
            this.colQuantityInStock.DisplayFormat.FormatString = "#########0";
            this.colQuantityInStock.DisplayFormat.FormatType = FormatType.Custom;
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.AllowEdit = false;
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInReceiving
            // 
            this.colQuantityInReceiving.AppearanceCell.BackColor = ((Color)(resources.GetObject("colQuantityInReceiving.AppearanceCell.BackColor")));
            this.colQuantityInReceiving.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colQuantityInReceiving, "colQuantityInReceiving");
            this.colQuantityInReceiving.FieldName = "QuantityForReceiving";
            this.colQuantityInReceiving.Name = "colQuantityInReceiving";
            this.colQuantityInReceiving.OptionsColumn.AllowEdit = false;
            this.colQuantityInReceiving.OptionsColumn.FixedWidth = true;
            this.colQuantityInReceiving.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "ArticleMuName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // colQ1
            // 
            this.colQ1.FieldName = "Q1";
            this.colQ1.Name = "colQ1";
            // 
            // colQ2
            // 
            this.colQ2.FieldName = "Q2";
            this.colQ2.Name = "colQ2";
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            this.colHasLot.OptionsColumn.AllowEdit = false;
            this.colHasLot.OptionsColumn.ReadOnly = true;
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            this.colHasExpieryDate.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDate.OptionsColumn.ReadOnly = true;
            // 
            // colHasLotAsInt
            // 
            resources.ApplyResources(this.colHasLotAsInt, "colHasLotAsInt");
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.OptionsColumn.AllowEdit = false;
            this.colHasLotAsInt.OptionsColumn.ReadOnly = true;
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot], 1, 0)";
            this.colHasLotAsInt.UnboundType = UnboundColumnType.Integer;
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDateAsInt.OptionsColumn.ReadOnly = true;
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = UnboundColumnType.Integer;
            // 
            // searchLayout
            // 
            resources.ApplyResources(this.searchLayout, "searchLayout");
            this.searchLayout.Controls.Add(this.SearchEdit);
            this.searchLayout.Name = "searchLayout";
            this.searchLayout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.searchLayout.OptionsView.UseSkinIndents = false;
            this.searchLayout.Root = this.layoutControlGroup1;
            // 
            // SearchEdit
            // 
            this.SearchEdit.Client = this.ordersHeadersGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.MenuManager = this.bm;
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new ClearButton(),
            new SearchButton()});
            this.SearchEdit.Properties.Client = this.ordersHeadersGrid;
            this.SearchEdit.StyleController = this.searchLayout;
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new BarItem[] {
            this.BtnEditProcess1Popup,
            this.BtnExecProcess1Popup,
            this.BtnCancelProcess1Popup,
            this.BtnExecProcess2Popup,
            this.BtnActivateProcess4Popup,
            this.BtnActivateProcess5Popup,
            this.BtnCloseProcess2Popup,
            this.btnSetOrderPriority,
            this.btnStartPickingOrderReserveManualForm});
            this.bm.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // BtnEditProcess1Popup
            // 
            resources.ApplyResources(this.BtnEditProcess1Popup, "BtnEditProcess1Popup");
            this.BtnEditProcess1Popup.Id = 0;
            this.BtnEditProcess1Popup.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnEditProcess1Popup.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnEditProcess1Popup.Name = "BtnEditProcess1Popup";
            this.BtnEditProcess1Popup.ItemClick += new ItemClickEventHandler(this.BtnEditProcess1Popup_ItemClick);
            // 
            // BtnExecProcess1Popup
            // 
            resources.ApplyResources(this.BtnExecProcess1Popup, "BtnExecProcess1Popup");
            this.BtnExecProcess1Popup.Id = 1;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnExecProcess1Popup.Name = "BtnExecProcess1Popup";
            this.BtnExecProcess1Popup.ItemClick += new ItemClickEventHandler(this.BtnExecProcess1Popup_ItemClick);
            // 
            // BtnCancelProcess1Popup
            // 
            resources.ApplyResources(this.BtnCancelProcess1Popup, "BtnCancelProcess1Popup");
            this.BtnCancelProcess1Popup.Id = 2;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.Name = "BtnCancelProcess1Popup";
            this.BtnCancelProcess1Popup.ItemClick += new ItemClickEventHandler(this.BtnCancelProcess1Popup_ItemClick);
            // 
            // BtnExecProcess2Popup
            // 
            resources.ApplyResources(this.BtnExecProcess2Popup, "BtnExecProcess2Popup");
            this.BtnExecProcess2Popup.Id = 3;
            this.BtnExecProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnExecProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnExecProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnExecProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnExecProcess2Popup.Name = "BtnExecProcess2Popup";
            this.BtnExecProcess2Popup.ItemClick += new ItemClickEventHandler(this.BtnExecProcess2Popup_ItemClick);
            // 
            // BtnActivateProcess4Popup
            // 
            resources.ApplyResources(this.BtnActivateProcess4Popup, "BtnActivateProcess4Popup");
            this.BtnActivateProcess4Popup.Id = 4;
            this.BtnActivateProcess4Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnActivateProcess4Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnActivateProcess4Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnActivateProcess4Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnActivateProcess4Popup.Name = "BtnActivateProcess4Popup";
            this.BtnActivateProcess4Popup.ItemClick += new ItemClickEventHandler(this.BtnActivateProcess4Popup_ItemClick);
            // 
            // BtnActivateProcess5Popup
            // 
            resources.ApplyResources(this.BtnActivateProcess5Popup, "BtnActivateProcess5Popup");
            this.BtnActivateProcess5Popup.Id = 5;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnActivateProcess5Popup.Name = "BtnActivateProcess5Popup";
            this.BtnActivateProcess5Popup.ItemClick += new ItemClickEventHandler(this.BtnActivateProcess5Popup_ItemClick);
            // 
            // BtnCloseProcess2Popup
            // 
            resources.ApplyResources(this.BtnCloseProcess2Popup, "BtnCloseProcess2Popup");
            this.BtnCloseProcess2Popup.Id = 6;
            this.BtnCloseProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCloseProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnCloseProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCloseProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.BtnCloseProcess2Popup.Name = "BtnCloseProcess2Popup";
            this.BtnCloseProcess2Popup.ItemClick += new ItemClickEventHandler(this.BtnCloseProcess2Popup_ItemClick);
            // 
            // btnSetOrderPriority
            // 
            resources.ApplyResources(this.btnSetOrderPriority, "btnSetOrderPriority");
            this.btnSetOrderPriority.Id = 7;
            this.btnSetOrderPriority.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSetOrderPriority.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.btnSetOrderPriority.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSetOrderPriority.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.btnSetOrderPriority.Name = "btnSetOrderPriority";
            this.btnSetOrderPriority.ItemClick += new ItemClickEventHandler(this.btnSetOrderPriority_ItemClick);
            // 
            // btnStartPickingOrderReserveManualForm
            // 
            resources.ApplyResources(this.btnStartPickingOrderReserveManualForm, "btnStartPickingOrderReserveManualForm");
            this.btnStartPickingOrderReserveManualForm.Id = 8;
            this.btnStartPickingOrderReserveManualForm.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnStartPickingOrderReserveManualForm.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
            this.btnStartPickingOrderReserveManualForm.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnStartPickingOrderReserveManualForm.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
            this.btnStartPickingOrderReserveManualForm.Name = "btnStartPickingOrderReserveManualForm";
            this.btnStartPickingOrderReserveManualForm.ItemClick += new ItemClickEventHandler(this.btnStartPickingOrderReserveManualForm_ItemClick);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.SearchEditLayout});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new Size(1120, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // SearchEditLayout
            // 
            this.SearchEditLayout.Control = this.SearchEdit;
            resources.ApplyResources(this.SearchEditLayout, "SearchEditLayout");
            this.SearchEditLayout.Location = new Point(0, 0);
            this.SearchEditLayout.Name = "SearchEditLayout";
            this.SearchEditLayout.Size = new Size(1120, 32);
            this.SearchEditLayout.TextSize = new Size(37, 13);
            // 
            // DetailsRefresh
            // 
            this.DetailsRefresh.Tick += new EventHandler(this.DetailsRefresh_Tick);
            // 
            // Process1Popup
            // 
            this.Process1Popup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.BtnEditProcess1Popup),
            new LinkPersistInfo(this.BtnExecProcess1Popup),
            new LinkPersistInfo(this.btnStartPickingOrderReserveManualForm),
            new LinkPersistInfo(this.BtnCancelProcess1Popup),
            new LinkPersistInfo(this.btnSetOrderPriority)});
            this.Process1Popup.Manager = this.bm;
            this.Process1Popup.Name = "Process1Popup";
            // 
            // Process2Popup
            // 
            this.Process2Popup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.BtnExecProcess2Popup),
            new LinkPersistInfo(this.btnStartPickingOrderReserveManualForm),
            new LinkPersistInfo(this.BtnCloseProcess2Popup),
            new LinkPersistInfo(this.btnSetOrderPriority)});
            this.Process2Popup.Manager = this.bm;
            this.Process2Popup.Name = "Process2Popup";
            // 
            // Process3Popup
            // 
            this.Process3Popup.Manager = this.bm;
            this.Process3Popup.Name = "Process3Popup";
            // 
            // Process4Popup
            // 
            this.Process4Popup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.BtnActivateProcess4Popup)});
            this.Process4Popup.Manager = this.bm;
            this.Process4Popup.Name = "Process4Popup";
            // 
            // Process5Popup
            // 
            this.Process5Popup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.BtnActivateProcess5Popup)});
            this.Process5Popup.Manager = this.bm;
            this.Process5Popup.Name = "Process5Popup";
            // 
            // PickingOrdersControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.searchLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PickingOrdersControl";
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.ordersHeadersGrid)).EndInit();
            ((ISupportInitialize)(this.ordersBindingSource)).EndInit();
            ((ISupportInitialize)(this.ordersHeadersView)).EndInit();
            ((ISupportInitialize)(this.orderTypeIconEdit)).EndInit();
            ((ISupportInitialize)(this.ilOrderPurposeIcons)).EndInit();
            ((ISupportInitialize)(this.destinationResumeEdit)).EndInit();
            ((ISupportInitialize)(this.StatusEdit)).EndInit();
            ((ISupportInitialize)(this.processEdit)).EndInit();
            ((ISupportInitialize)(this.DocumentBodyGrid)).EndInit();
            ((ISupportInitialize)(this.OrderItemsBindingSource)).EndInit();
            ((ISupportInitialize)(this.DocumentBodyView)).EndInit();
            ((ISupportInitialize)(this.searchLayout)).EndInit();
            this.searchLayout.ResumeLayout(false);
            ((ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.bm)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.SearchEditLayout)).EndInit();
            ((ISupportInitialize)(this.Process1Popup)).EndInit();
            ((ISupportInitialize)(this.Process2Popup)).EndInit();
            ((ISupportInitialize)(this.Process3Popup)).EndInit();
            ((ISupportInitialize)(this.Process4Popup)).EndInit();
            ((ISupportInitialize)(this.Process5Popup)).EndInit();
            this.ResumeLayout(false);
        }

        private SplitContainerControl splitContainerControl1;
        private LayoutControl searchLayout;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl ordersHeadersGrid;
        private GridView ordersHeadersView;
        private GridControl DocumentBodyGrid;
        private GridView DocumentBodyView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn colQuantity;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        /// <summary>
        /// Its Current item is the order that the single-order actions, the item loading and the
        /// status popups work on.
        /// </summary>
        private BindingSource ordersBindingSource;
        private GridColumn colProcess;
        /// <summary>
        /// Restarted by every current-row change. It has no interval set here, so it uses the
        /// timer's default.
        /// </summary>
        private System.Windows.Forms.Timer DetailsRefresh;
        /// <summary>
        /// Bound to the lower grid; RefillDocumentItems replaces its DataSource with the items of
        /// the current order.
        /// </summary>
        private BindingSource OrderItemsBindingSource;
        private BarManager bm;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu Process1Popup;
        private PopupMenu Process2Popup;
        /// <summary>
        /// Popup for PO_RESERVED orders. No items are linked to it.
        /// </summary>
        private PopupMenu Process3Popup;
        private PopupMenu Process4Popup;
        private PopupMenu Process5Popup;
        private BarButtonItem BtnEditProcess1Popup;
        private BarButtonItem BtnExecProcess1Popup;
        private BarButtonItem BtnCancelProcess1Popup;
        private BarButtonItem BtnExecProcess2Popup;
        private BarButtonItem BtnActivateProcess4Popup;
        private BarButtonItem BtnActivateProcess5Popup;
        private SearchControl SearchEdit;
        private LayoutControlItem SearchEditLayout;
        private BarButtonItem BtnCloseProcess2Popup;
        private RepositoryItemHyperLinkEdit StatusEdit;
        private GridColumn colQuantityInStock;
        private GridColumn colRowCount;
        private GridColumn colQuantityInReceiving;
        /// <summary>
        /// Its Q1 value drives the icon rule drawn on the document quantity column.
        /// </summary>
        private GridColumn colQ1;
        /// <summary>
        /// Its Q2 value drives the icon rule drawn on the quantity-for-receiving column.
        /// </summary>
        private GridColumn colQ2;
        private GridColumn colLot;
        private GridColumn colExpireDate;
        private GridColumn colHasLot;
        private GridColumn colHasExpieryDate;
        /// <summary>
        /// Unbound column holding Iif([HasLot], 1, 0). It turns the boolean into the integer the
        /// icon rule on the lot column needs, and colHasExpieryDateAsInt does the same for the
        /// expiry column.
        /// </summary>
        private GridColumn colHasLotAsInt;
        private GridColumn colHasExpieryDateAsInt;
        private RepositoryItemButtonEdit processEdit;
        private RepositoryItemButtonEdit destinationResumeEdit;
        private GridColumn colRegDate;
        private GridColumn colRegByName;
        private ImageCollection ilOrderPurposeIcons;
        private RepositoryItemImageComboBox orderTypeIconEdit;
        private GridColumn colDocumentPurposeIconIndex;
        private BarButtonItem btnSetOrderPriority;
        private GridColumn colDeadlineDate;
        private GridColumn colPriorityTypeAsString;
        /// <summary>
        /// Holds the icon index taken from priorityTypeResolver2. Format rule Format0 compares it
        /// with the thresholds 2 and 1 to choose a traffic light on the deadline column.
        /// </summary>
        private GridColumn colPriorityTypeIconIndex;
        private GridColumn colPickingOrderId;
        private GridColumn colUsr1;
        private GridColumn colUsr2;
        private GridColumn colUsr3;
        private GridColumn colUsr4;
        private GridColumn colUsr5;
        private BarButtonItem btnStartPickingOrderReserveManualForm;
        private GridColumn colShippingTemplate;
        private GridColumn colCustomerName;
        private GridColumn colDeliveryAddress;
        private GridColumn colDeliverySiteName;
    }
}
