/*
 * Menu, popup and grid event handlers for the shipments manager control. Most handlers read the
 * shipment that is current in shipmentsBindingSource and stop quietly when there is none. They
 * then call this.service to act on that shipment or to build a document for it, and reload the
 * view through Refill, or through enabling refillShipmentDetails. Documents the service returns
 * open in a ShipmentDocumentProcessor. Planning, filter and selection handlers instead pass
 * command strings to formConfig.MessageReceiver, which is left to act on them. In many handlers a
 * ServiceException is caught without logging, while any other exception goes to the main form's
 * logger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;

namespace norrevik.Shipments
{
    public partial class ShipmentsManagerControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Collects the ShipmentId of every selected shipment, not only the current one, and sends
        /// the list with the "Plan for course 2" command to the message receiver, passing this
        /// control as the sender. No service call or Refill happens here; any work on the list is
        /// left to the receiver.
        /// </summary>
        private void btnPlanForTripOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> shipmentIds = GetSelectedShipments().Select(s => s.ShipmentId).ToList();

                this.formConfig.MessageReceiver.ProcessMessage("Plan for course 2", shipmentIds, this);
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, the message is first passed through
                // GetInternalErrorMessage before it reaches the logger.
                this.formConfig.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

        }

        /// <summary>
        /// Same flow as the course 2 handler, with the "Plan for course 3" command string.
        /// </summary>
        private void btnPlanForTripOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> shipmentIds = GetSelectedShipments().Select(s => s.ShipmentId).ToList();

                this.formConfig.MessageReceiver.ProcessMessage("Plan for course 3", shipmentIds, this);
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

        }

        /// <summary>
        /// Runs each time the popup is about to open, so the enabled state of its items always
        /// matches the selection at that moment. Editing needs exactly one selected shipment: two
        /// selected rows disable btnEditShipment.
        /// </summary>
        private void process_2_Popup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var selectedRows = this.GetSelectedShipments().Count();

            this.btnEditShipment.Enabled = selectedRows == 1;

            // Each planning item needs at least one selected shipment and its own lineNBusy flag
            // to be true. For example, three selected rows with line2Busy false leave only the
            // course 2 item disabled.
            this.btnPlanForTripOnLine1.Enabled = selectedRows > 0 && this.line1Busy;
            this.btnPlanForTripOnLine2.Enabled = selectedRows > 0 && this.line2Busy;
            this.btnPlanForTripOnLine3.Enabled = selectedRows > 0 && this.line3Busy;
        }

        /// <summary>
        /// Switching tabs reloads the detail data through RefillShipmentDetails.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.RefillShipmentDetails();
        }

        /// <summary>
        /// Handles the check box in the index filter grid. It makes a selected grouped filter
        /// exclusive against filters in other groups, and then sends that filter's extra commands.
        /// </summary>
        private void colIsSelected1Edit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The check box edit is still pending in the grid editor. Closing the editor and
                // updating the row writes it to the bound IndexFilterItem, so IsSelected below
                // already holds the new value.
                this.indexFiltersView.CloseEditor();
                this.indexFiltersView.UpdateCurrentRow();

                IndexFilterItem currentItem = this.indexFiltersBindingSource.Current as IndexFilterItem;

                if (currentItem == null) return;

                // Only a selected item with GroupId above zero clears other items. Every item
                // whose GroupId differs is set to false, including items in group 0. For example,
                // selecting an item in group 2 unchecks items in groups 0 and 1, and items in
                // group 2 keep their state.
                if (currentItem.GroupId > 0 && currentItem.IsSelected)
                {
                    foreach (IndexFilterItem item in this.indexFiltersBindingSource.DataSource as List<IndexFilterItem>)
                    {
                        if (item.GroupId != currentItem.GroupId)
                        {
                            item.IsSelected = false;
                        }
                    }

                    // The loop set IsSelected directly on the list objects, so the binding source
                    // is told to reread its items and the grid shows the cleared check boxes.
                    // Passing false means only the values changed, not the schema.
                    this.indexFiltersBindingSource.ResetBindings(false);
                }

                // Extra commands go out only when the item has just been checked, so unchecking
                // sends nothing. They are sent in list order with a null payload, and the control
                // is the sender.
                if (currentItem.IsSelected && currentItem.AdditionalCommands != null && this.formConfig.MessageReceiver != null)
                {
                    foreach (string cmd in currentItem.AdditionalCommands)
                    {
                        this.formConfig.MessageReceiver.ProcessMessage(cmd, null, this);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Controls whether the receiver shows the group of actions meant for several shipments.
        /// The count comes from the grid view's selected row handles.
        /// </summary>
        private void OneLineShipmentsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int selectedRows = this.OneLineShipmentsView.GetSelectedRows().Count();


            // Hide is always sent first, so a drop to one or zero selected rows leaves the group
            // hidden. With three rows selected, Hide is sent and then Show.
            if (this.formConfig.MessageReceiver != null)
            {
                this.formConfig.MessageReceiver.ProcessMessage("HideShipmentsManyActionsGroup", null, null);
            }

            if (selectedRows > 1 && this.formConfig.MessageReceiver != null)
            {
                this.formConfig.MessageReceiver.ProcessMessage("ShowShipmentsManyActionsGroup", null, null);
            }
        }

        private void btnSetBlocking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetBlocking();
        }

        private void btnResetBlocking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ResetBlocking();
        }

        /// <summary>
        /// Asks the service to create a Waybill document for the current shipment. It reloads the
        /// list and then opens the returned NDoc in the document editor. The cesia, BOL and FBL
        /// handlers follow the same steps and differ only in DocumentType and popup text.
        /// </summary>
        private void btnCreateShipmentWaybill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                // The wait popup stays up while CreateShipmentDocument blocks, and every exit path
                // after this line hides it again.
                this.waitPlease.ShowPP(this, "Изготвяне на Waybill.", "Изготвяне на Waybill към избраната пратка...");
                
                ShipmentDocumentContentContainer res = this.service.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.Waybill,
                    ShipmentId = currentShipment.ShipmentId
                });

                this.waitPlease.HidePP();
                // Refill runs before the editor opens, so the list already holds the new document
                // state when the user starts editing.
                this.Refill();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.NDoc);
            }
            catch (welnerio.Services.ServiceException)
            {
                // A ServiceException only hides the popup and is not logged.
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                // Any other failure hides the popup first, so the message does not appear behind
                // it, and is then logged.
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCreateBordero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the waybill handler, with DocumentType CesiaToSender.
        /// </summary>
        private void btnCreateCesia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                this.waitPlease.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");

                ShipmentDocumentContentContainer res = this.service.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType =NDocTypes.CesiaToSender,
                    ShipmentId = currentShipment.ShipmentId
                });

                this.waitPlease.HidePP();
                this.Refill();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.NDoc);
            }
            catch (welnerio.Services.ServiceException)
            {
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same steps as the waybill handler, with DocumentType BOL.
        /// </summary>
        private void btnCreateBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                this.waitPlease.ShowPP(this, "Bill of lading.", "Изготвяне на BOL към избраната пратка...");

                ShipmentDocumentContentContainer res = this.service.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.BOL,
                    ShipmentId = currentShipment.ShipmentId
                });

                this.waitPlease.HidePP();
                this.Refill();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.NDoc);
            }
            catch (welnerio.Services.ServiceException)
            {
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCreateDamageReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateDamageReport();
        }

        private void btnCreateCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the waybill handler, with DocumentType FBL.
        /// </summary>
        private void btnCreateFbl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                this.waitPlease.ShowPP(this, "FBL", "Изготвяне на FIATA waybill към избраната пратка...");

                ShipmentDocumentContentContainer res = this.service.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.FBL,
                    ShipmentId = currentShipment.ShipmentId
                });

                this.waitPlease.HidePP();
                this.Refill();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.NDoc);
            }
            catch (welnerio.Services.ServiceException)
            {
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCreateCourierBillAndLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Creates a CourierBill document. Unlike the other document handlers, it skips Refill and
        /// enables refillShipmentDetails after the editor call returns.
        /// </summary>
        private void btnCreateInternalBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                this.waitPlease.ShowPP(this, "Вътрешна товарителница.", "Изготвяне на вътрешна товарителница към избраната пратка...");

                ShipmentDocumentContentContainer res = this.service.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.CourierBill,
                    ShipmentId = currentShipment.ShipmentId
                });

                this.waitPlease.HidePP();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.NDoc);

                // Set only after Edit returns. If the service call or the editor throws, this line
                // is skipped.
                this.refillShipmentDetails.Enabled = true;
            }
            catch (welnerio.Services.ServiceException)
            {
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnMakeInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.MakeInvoiceByCourse();
        }
        
        /// <summary>
        /// Refill runs after CreateNewShipment returns, whatever the user did in it, because no
        /// result is checked.
        /// </summary>
        private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new ShipmentCrudProcessor(this.formConfig.MainForm, this.formConfig.Role, this.profile).CreateNewShipment();
            this.Refill();
        }

        private void btnCopyShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
            if (currentShipment == null)
            {
                // With no current shipment, currentShipmentId is reset to 0 before returning. This
                // handler has no try block, so an exception from CopyShipment or Refill is not
                // caught here.
                this.currentShipmentId = 0;
                return;
            }

            new ShipmentCrudProcessor(this.formConfig.MainForm, this.formConfig.Role, this.profile).CopyShipment(currentShipment.ShipmentId);
            this.Refill();
        }

        /// <summary>
        /// Removes a shipment from a consolidation. The shipment comes from the connected shipments
        /// grid and the consolidation from the main grid, and both must be current for the handler
        /// to go on.
        /// </summary>
        private void btnDetachFromConsolidation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.connectedShipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                ShipmentContainer consolShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (consolShipment == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте изключване на пратка {0} от консолидация {1}. Моля потвърдете.", currentShipment.ShipmentId, consolShipment.ShipmentId),
                    "Изключване на пратка от консолидация",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) != DialogResult.Yes)
                {
                    return;
                }

                // Only the connected shipment's id goes to the service. The consolidation's id
                // appears only in the confirmation text.
                this.service.DetachShipmentFromCourierConsolidation(currentShipment.ShipmentId);

                this.Refill();
            }
            catch (welnerio.Services.ServiceException)
            {
                
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Replaces the grid menu with connectedShipmentsPopup only for column and row menus. The
        /// popup opens at the mouse position. Other menu types are left unchanged.
        /// </summary>
        private void connectedShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                this.connectedShipmentsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void connectedShipmentsMenu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.connectedShipmentsPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Looks for open consolidations that the current shipment can rejoin, using the index
        /// entries of both shipments. It sends a reattach request only if at least one match is
        /// found, and does not call Refill afterwards.
        /// </summary>
        private void btnReattachShipmentToCourierConsolidation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                // The first profile filter with FilterClass "ActiveCourierConsolidation" defines
                // the candidate set. Without one, the handler returns without a message.
                var anyL2HUB = this.profile.SFilters2.Where(w => w.FilterClass == "ActiveCourierConsolidation").FirstOrDefault();
                if (anyL2HUB == null) return;

                // The filter list holds just that one item, so GetShipments is restricted to the
                // shipments it selects.
                List<IndexFilterItem> itms2ctsMasterStrings = new List<IndexFilterItem>();
                itms2ctsMasterStrings.Add(anyL2HUB);

                var listFilterOne = new ShipmentListFilter()
                {
                    ListRestrictionType = ShipmentListRestrictionTypes.ItemList,
                    ShipmentIndexList = itms2ctsMasterStrings
                };

                List<ShipmentContainer> L2HubShipments = service.GetShipments(listFilterOne);

                List<ShipmentContainer> foundConsolidationShipments = new List<ShipmentContainer>();
                List<ReattachShipmentToCourierConsolidationRequest> allRequests = new List<ReattachShipmentToCourierConsolidationRequest>();

                // The current shipment's index is parsed once, outside the loop, and reused for
                // every candidate.
                welnerio.Services.IndexProcessor shIndexProc = new welnerio.Services.IndexProcessor(currentShipment.ShipmentIndex);
                foreach (ShipmentContainer l2h in L2HubShipments)
                {
                    welnerio.Services.IndexProcessor l2hIndexProc = new welnerio.Services.IndexProcessor(l2h.ShipmentIndex);
                    // Takes the first index item of the candidate whose name starts with
                    // "0110-Rh". Only candidates whose value for that item equals "OPN" are
                    // considered further.
                    welnerio.Services.IndexItem itm0110 = l2hIndexProc.Items.Where(w => w.Name.StartsWith("0110-Rh")).FirstOrDefault();
                    if (itm0110.Value == "OPN")
                    {
                        // The matching key in the current shipment is built from the candidate's
                        // name by replacing the "0110-Rh-" prefix with "0109-Rh-". For example,
                        // "0110-Rh-A" becomes "0109-Rh-A". A request is built only when that item
                        // exists and its value is "CIN".
                        welnerio.Services.IndexItem itm0109 = shIndexProc.Items.Where(w => w.Name == itm0110.Name.Replace("0110-Rh-", "0109-Rh-")).FirstOrDefault();
                        if (itm0109 != null && itm0109.Value == "CIN")
                        {
                            ReattachShipmentToCourierConsolidationRequest request = new ReattachShipmentToCourierConsolidationRequest() {
                                ConsolidatedShipmentId = l2h.ShipmentId,
                                Key0109 = itm0109.Name,
                                Key0110 = itm0110.Name,
                                ShipmentId = currentShipment.ShipmentId
                            };

                            allRequests.Add(request);
                            foundConsolidationShipments.Add(l2h);
                        }
                    }
                }

                // Requests are collected for every match, but only the first collected one, in the
                // order the service returned the candidates, is sent.
                if (foundConsolidationShipments.Count > 0)
                {
                    this.service.ReattachShipmentToCourierConsolidation(allRequests[0]);
                }
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Closes the current consolidation after a Yes answer. There is no ServiceException branch
        /// here, so service errors are logged like any other exception.
        /// </summary>
        private void btnCcClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;


                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте закриване на КК {0}. Моля потвърдете.", currentShipment.ShipmentId),
                    "Закриване на КК",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) != DialogResult.Yes)
                {
                    return;
                }

                this.service.CloseCourierConsolidationManual(new OpenCloseCourierConsolidationReq()
                {
                    ShipmentId = currentShipment.ShipmentId
                });

                this.Refill();
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Mirror of the close handler: it calls OpenCourierConsolidationManual after confirmation,
        /// and every error is logged.
        /// </summary>
        private void btnCcOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте откриване на КК {0}. Моля потвърдете.", currentShipment.ShipmentId),
                    "Откриване на КК",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) != DialogResult.Yes)
                {
                    return;
                }

                this.service.OpenCourierConsolidationManual(new OpenCloseCourierConsolidationReq()
                {
                    ShipmentId = currentShipment.ShipmentId
                });

                this.Refill();
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCcMoveShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                // The move dialog is modal and disposed by the using block. No Refill follows, so
                // any moves made in the dialog show after the next reload.
                using (var form = new norrevik.Shipments.CourierConsolidations.MoveShipmentBetweenCourierConsolidationsForm(this.formConfig.MainForm, this.formConfig.Role, currentShipment))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// After a Yes answer, sends SetMasterStatusQreqResponse for the current shipment and
        /// reloads. Every exception is logged.
        /// </summary>
        private void btnConfirmQuotationRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Потръждаване на цена из възможност за {0}. Моля потвърдете.", currentShipment.ShipmentId),
                    "Потвърждаване",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) != DialogResult.Yes)
                {
                    return;
                }

                this.service.SetMasterStatusQreqResponse(new SetMasterStatusQreqReq()
                {
                    ShipmentId = currentShipment.ShipmentId
                });

                this.Refill();
            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        
        private void btnShowShipmentEditorialHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ShowShipmentEditorialHistory();
        }

        /// <summary>
        /// Confirms the current shipment for the profile's company and reloads. If the service
        /// reports that a confirmation document was created, the handler fetches that document's
        /// hard copy and shows it as a PDF.
        /// </summary>
        private void btnMakeShipmentConformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                ShipmentConfirmRes resp = this.service.ShipmentConfirm(new ShipmentConfirmReq() { ShipmentId = currentShipment.ShipmentId, CompanyId = this.profile.CompanyId });
                this.Refill();

                // Refill has already run, so the list is reloaded whether or not a document was
                // produced.
                if (resp.ConformationDocumentCreated)
                {
                    // A second call, through commonService, is needed because the confirm response
                    // carries the document descriptor but not its bytes. GetHardCopy asks for the
                    // hard copy content.
                    GetNdocContentRes contentRes = this.commonService.GetNdocContent(new GetNdocContentReq()
                    {
                        NDocId = resp.NDoc.NDocId,
                        GetHardCopy = true
                    });

                    // The viewer is modal and disposed by the using block. The bytes are loaded
                    // before ShowDialog so they show when the form opens.
                    using (var form = new PdfViewerForm(resp.NDoc.Title, false))
                    {
                        form.LoadFromByteArray(contentRes.NDocHardCopy.HardCopyBytes);
                        form.ShowDialog();
                    }
                }
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnShowChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ShowHistory();
        }

        /// <summary>
        /// Creates a loading order for the current shipment and opens it in the document editor.
        /// Instead of Refill, it enables refillShipmentDetails before the editor opens.
        /// </summary>
        private void btnLoadingOrderCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                ShipmentLoadingOrderCreateRes res = this.service.ShipmentLoadingOrderCreate(new ShipmentLoadingOrderCreateReq() { ShipmentId = currentShipment.ShipmentId, CompanyId = this.profile.CompanyId });
                this.refillShipmentDetails.Enabled = true;

                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor docp = new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role);
                // Replaces any Options carried by the returned document with one whose
                // DontCreateNewVersion is true, before the editor receives it.
                res.Doc.Options = new NDocDTOOptions()
                {
                     DontCreateNewVersion = true
                };
                docp.Edit(res.Doc );
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Sends ShipmentConfirmBack with only the ShipmentId set; no CompanyId is included, unlike
        /// the confirm call. It then reloads.
        /// </summary>
        private void btnShipmentConfirmBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                this.service.ShipmentConfirmBack(new ShipmentConfirmReq() { ShipmentId = currentShipment.ShipmentId });
                this.Refill();
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Creates an annex for the current shipment and opens it in the editor. Refill runs after
        /// Edit returns, the reverse of the waybill handler's order.
        /// </summary>
        private void btnConfirmationAnnexCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                ShipmentAnnexCreateRes res = this.service.ShipmentAnnexCreate(new ShipmentAnnexCreateReq() { ShipmentId = currentShipment.ShipmentId, CompanyId = this.profile.CompanyId });

                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor docp = new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role);
                docp.Edit(res.NDoc);
                this.Refill();
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void OneLineShipmentsGrid_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the close dialog for the current shipment and reloads only when the dialog returns
        /// OK; Cancel leaves the list as it is. There is no try block here.
        /// </summary>
        private void btnShipmentClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
            if (currentShipment == null) return;

            using (var form = new norrevik.Shipments.ShipmentEditors.ShipmentCloseForm(this.formConfig.MainForm, this.formConfig.Role, currentShipment))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                this.Refill();
            }
        }

        private void btnBelmelorBillCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentContainer currentShipment = this.shipmentsBindingSource.Current as ShipmentContainer;
                if (currentShipment == null) return;

                // The BELMELOR bill uses its own service call, and its response exposes the
                // document as Doc, not NDoc.
                this.waitPlease.ShowPP(this, "Изготвяне на товарителница BELMELOR.", "Изготвяне на товарителница BELMELOR към избраната пратка...");

                ShipmentBelmelorBillCreateRes res = this.service.ShipmentBelmelorBillCreate(new ShipmentBelmelorBillCreateReq()
                {
                    ShipmentId = currentShipment.ShipmentId
                });

                // The popup is hidden before Refill and the editor, and both catch branches hide
                // it too, as in the other document handlers.
                this.waitPlease.HidePP();
                this.Refill();

                new ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.formConfig.MainForm, this.formConfig.Role).Edit(res.Doc);
            }
            catch (welnerio.Services.ServiceException)
            {
                this.waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                this.waitPlease.HidePP();
                this.formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnSelectAlternativeForDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
