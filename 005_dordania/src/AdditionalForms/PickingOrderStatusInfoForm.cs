/*
 * Loads a picking order's status history, its shipping documents and its cancel and activate flags
 * from the WMS_DocumentControl service, then shows them. Load starts a one-shot timer whose tick
 * runs three refill methods. Each refill opens its own client and sends the session key, the role
 * key and one command. It then checks for a null response, errors in the response log and a
 * missing payload, and binds the result. The loaded order container is kept in a field, sent back
 * as the request on later reloads and passed to the policy edit dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using dordania.Utils;

namespace dordania.AdditionalForms
{
    public partial class PickingOrderStatusInfoForm : XtraForm
    {
        /// <summary>
        /// Source of the session key and logger for every service call.
        /// </summary>
        private IMainForm mainForm;

        /// <summary>
        /// Role whose Key goes into every request, so the server answers within that role.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Id given by the caller; used as-is by the history and document requests, and to seed the
        /// first order request.
        /// </summary>
        private int pickingOrderId;

        /// <summary>
        /// Last order returned by the server; null until the first successful RefillPickingOrder.
        /// </summary>
        private PickingOrderContainer pickingOrder;

        /// <summary>
        /// Maps history status values to display names. Statuses missing from it keep the server's
        /// StatusName.
        /// </summary>
        private Dictionary<PickingOrderHistoryStatusTypes, string> PickingOrderStatusLookup;

        private Dictionary<PickingControlBlockHistoryStatusTypes, string> PickingControlBlockStatusLookup;

        /// <summary>
        /// Filled here but read by no shown method; the control-block tab that would use it is
        /// disabled in the designer.
        /// </summary>
        private Dictionary<WarehouseReceivingProcessingSchema, string> WarehouseReceivingProcessingSchemaLookup;

        private Dictionary<PickingDocumentHistoryStatusTypes, string> PickingDocumentStatusLookup;

        /// <summary>
        /// Only builds the controls. mainForm, role and the lookup dictionaries stay null, so the
        /// refill methods rely on the other constructor.
        /// </summary>
        public PickingOrderStatusInfoForm()
        {
            InitializeComponent();
        }
        
        public PickingOrderStatusInfoForm(IMainForm MainForm, RoleContainer Role, int PickingOrderId)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            pickingOrderId = PickingOrderId;
            // The lookups are built once per form and reused on every reload.
            PickingOrderStatusLookup = LookupResolverFactory.GetPickingOrderStatusResolver();
            PickingControlBlockStatusLookup = LookupResolverFactory.GetPickingControlBlockStatusResolver();
            WarehouseReceivingProcessingSchemaLookup = LookupResolverFactory.GetWarehouseOrderProcessingSchemaResolver();
            PickingDocumentStatusLookup = LookupResolverFactory.GetPickingDocumentStatusResolver();
        }

        private void RefillPickingOrder()
        {
            try
            {
                // The first request carries a container holding only the id. Later requests resend
                // the whole container from the previous response.
                if (pickingOrder == null)
                {
                    pickingOrder = new PickingOrderContainer { PickingOrderId = pickingOrderId };
                }

                using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WmsDcGet_PickingOrder,
                        PickingOrderContainer = pickingOrder
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        return;
                    }

                    // A positive return from LogAldedorResponse stops the method before anything
                    // is rebound, so the grid or header keeps its previous data.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", res.Log,true) > 0)
                    {
                        return;
                    }


                    if (res.PickingOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        return;
                    }

                    // The field changes only on success. After a failed reload the edit dialog
                    // still receives the last good container.
                    pickingOrder = res.PickingOrderContainer;
                    pickingOrderBindingSource.DataSource = pickingOrder;
                    // Passing false tells the binding source that the property schema is
                    // unchanged. This refreshes the two read-only check boxes bound to
                    // CanBeCanceled and CanBeActivated.
                    pickingOrderBindingSource.ResetBindings(false);
                    // The header is set only here. If this load fails, the designer text without a
                    // number stays in place. ToShortDateString formats with the current culture.
                    HeadInfoLine1.Text = $"Допълнителна информация към поръчка за експедиране {pickingOrder.DocumentNumber} от дата {pickingOrder.DocumentDate.ToShortDateString()}";
                    HeadInfoLine2.Text = $"Клиент {pickingOrder.CustomerName}";
                }

            }
            catch (Exception e)
            {
                // Any exception, including one from creating the client or from the network, is
                // logged and leaves the form open with its current data.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e,true);
            }
        } 
        
        /// <summary>
        /// Fetches by id alone, so it does not depend on the pickingOrder field and can run before
        /// the order itself is loaded.
        /// </summary>
        private void RefillPickingHistoryList()
        {
            try
            {
                using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WmsDcGet_PickingOrderHistoryNew,
                        PickingOrderId = pickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", res.Log,true) > 0)
                    {
                        return;
                    }


                    if (res.PickingOrderHistoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        return;
                    }

                    // A status with no entry in the lookup is reported, and that item keeps
                    // whatever StatusName the server sent. The list is still bound below.
                    try
                    {
                        bool unknownStatus = false;
                        foreach (var item in res.PickingOrderHistoryItems)
                        {
                            string statusName;
                            if (PickingOrderStatusLookup.TryGetValue(item.Status, out statusName))
                                item.StatusName = statusName;
                            else
                                unknownStatus = true;
                        }
                        if (unknownStatus)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("непознат статус на поръчката за експедиция"), true);
                        }
                    }
                    catch
                    {
                    }

                    // Binding happens even when some statuses were unknown, so the user still sees
                    // every row.
                    PoHistoryBindingSource.DataSource = res.PickingOrderHistoryItems;
                    PoHistoryBindingSource.ResetBindings(false);
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }        
        
        /// <summary>
        /// Same flow as the history list, but with a different command and payload. The result
        /// feeds the master grid, whose Items relation opens the document lines.
        /// </summary>
        private void RefillPickingDocuments()
        {
            try
            {
                using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WmsDcGet_PickingDocuments,
                        PickingOrderId = pickingOrderId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", res.Log,true) > 0)
                    {
                        return;
                    }


                    if (res.PickingDocumentItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        return;
                    }

                    // As in the history list, an unknown document status is reported and the
                    // other documents are still named. The documents are still shown.
                    try
                    {
                        bool unknownStatus = false;
                        foreach (var item in res.PickingDocumentItems)
                        {
                            string statusName;
                            if (PickingDocumentStatusLookup.TryGetValue(item.Status, out statusName))
                                item.StatusName = statusName;
                            else
                                unknownStatus = true;
                        }
                        if (unknownStatus)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("непознат статус на документа за експедиция"), true);
                        }
                    }
                    catch
                    {
                    }

                    // Replacing DataSource swaps the whole list; rows from an earlier load are not
                    // merged.
                    PickingDocumentsBindingSource.DataSource = res.PickingDocumentItems;
                    PickingDocumentsBindingSource.ResetBindings(false);
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loading is deferred to the timer, which runs 250 ms after it is enabled, so the form can
        /// be shown before the three blocking service calls begin.
        /// </summary>
        private void DeliveryOrderStatusInfoForm_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so that the tick runs exactly once, even if a call inside takes
            // longer than the interval.
            StartupTimer.Enabled = false;

            // Each refill catches and logs its own failures, so a failure in one does not stop the
            // next from running.
            RefillPickingHistoryList();
            RefillPickingDocuments();
            RefillPickingOrder();
        }

        private void btnEditDocumentAttributes_Click(object sender, EventArgs e)
        {
            // The dialog gets the current container object. The order is reloaded after the dialog
            // closes, whatever its result, so the check boxes show the server's state.
            using (var frm = new PickingOrderPolicyEditForm(mainForm, role, pickingOrder))
            {
                frm.ShowDialog();
                RefillPickingOrder();
            }
        }
    }
}
