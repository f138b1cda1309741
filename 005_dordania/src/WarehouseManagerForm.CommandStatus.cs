/*
 * Turns the role configuration into ribbon state and builds the request for the delivery-order
 * list. UpdateCommandStatus shows or hides pages, command buttons and their page groups from
 * roleConfig flags. When pickup documents are enabled, it also loads the warehouse's picking
 * document types from the service, derives reservation schemas into pickingDocument01RST and
 * pickingDocument03RST, and uses them to choose which variant of the new-document buttons to show.
 * RefillDeliveryOrders reads the status toggle buttons and the period editor and passes the
 * resulting filter to deliveryOrdersControl.Refill. Both methods catch every exception and log it
 * through mainForm's logger.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;

using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Display;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Navigation;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using zendelio.Utils;

namespace dordania
{
    public partial class WarehouseManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Each page group's visibility is computed from the Visibility of buttons already set
        /// earlier in this method, so a button must be assigned before the group check that reads
        /// it. The role, config and mainForm fields are read only in the pickup-documents block.
        /// </summary>
        void UpdateCommandStatus()
        {
            try
            {
                //order
                DeliveryOrdersPage.Visible = roleConfig.DeliveryOrdersEnabled;
                // Each area page follows one roleConfig flag. The buttons and groups on a hidden
                // page are still assigned below.
                DeliveryDocumentsPage.Visible = roleConfig.DeliveryDocumentsEnabled;
                InventoryPage.Visible = roleConfig.InventoryEnabled;
                PickupOrdersPage.Visible = roleConfig.PickupOrdersEnabled;
                PickupDocumentsPage.Visible = roleConfig.PickupDocumentsEnabled;
                
               

                // The ternary maps each boolean flag to Always or Never, and Never hides the item
                // on the ribbon.
                BtnNewDeliveryOrder.Visibility = roleConfig.DoaNewEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnImportDeliveryOrder.Visibility = roleConfig.DoaImportEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnExportDeliveryOrder.Visibility = roleConfig.DoaExportEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnMultyCancelDorders.Visibility = roleConfig.DoaCancelEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyActivateDorders.Visibility = roleConfig.DoaActivateEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

                // The group is shown when at least one of its new, import or export commands is
                // visible; cancel and activate do not count.
                DeliveryOrdersMainActionsPageGroup.Visible = BtnNewDeliveryOrder.Visibility == BarItemVisibility.Always
                        || BtnImportDeliveryOrder.Visibility == BarItemVisibility.Always
                        || BtnExportDeliveryOrder.Visibility == BarItemVisibility.Always;

                //documents
                BtnNewDeliveryDocument.Visibility = roleConfig.DdaNewDocumentEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The blind-document and adjustment variants have flags separate from the plain
                // new-document flag, so a role may get any combination of the three creation
                // buttons.
                btnNewDocumentProjectEllerix.Visibility = roleConfig.DdaNewBlindDocumentEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnNewDeliveryDocumentForCorrection.Visibility = roleConfig.DdaNewAdjustmentDocumentEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

                BtnImportDeliveryDocument.Visibility = roleConfig.DdaImportEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnExportDeliveryDocument.Visibility = roleConfig.DdaExportEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyReceiveDocuments.Visibility = roleConfig.DdaDeliveryEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnMultyCancelDdocuments.Visibility = roleConfig.DdaCancelEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyActivateDdocuments.Visibility = roleConfig.DdaActivateEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Adjustment and blind-document buttons count towards this group as well; receive,
                // cancel and activate do not.
                DeliveryDocumentsMainActionsPageGroup.Visible = BtnNewDeliveryDocument.Visibility == BarItemVisibility.Always
                        || btnNewDocumentProjectEllerix.Visibility == BarItemVisibility.Always
                        || btnNewDeliveryDocumentForCorrection.Visibility == BarItemVisibility.Always
                        || BtnImportDeliveryDocument.Visibility == BarItemVisibility.Always
                        || BtnExportDeliveryDocument.Visibility == BarItemVisibility.Always;

                //inventory
                BtnNewSku.Visibility = roleConfig.IaNewSku ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnImportSkuList.Visibility = roleConfig.IaImport ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnExportSkuList.Visibility = roleConfig.IaExport ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The article catalog and locations map buttons follow their own flags and are not
                // part of the InventoryMainActionsPageGroup check below.
                btnShowArticleList.Visibility = roleConfig.IaArticleCatalog ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnShowLocations.Visibility = roleConfig.IaLocationsMap ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnExternalInventoryReport.Visibility = roleConfig.IaExternalInventoryCompare ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Both compare commands share the one IaExternalInventoryCompare flag.
                btnComparisionHistory.Visibility = roleConfig.IaExternalInventoryCompare ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Only the new, import and export SKU commands decide this group.
                InventoryMainActionsPageGroup.Visible = BtnNewSku.Visibility == BarItemVisibility.Always
                        || BtnImportSkuList.Visibility == BarItemVisibility.Always
                        || btnExportSkuList.Visibility == BarItemVisibility.Always;

                // With the shared flag this group is visible exactly when that flag is set.
                inventoryComparePageGroup.Visible = btnExternalInventoryReport.Visibility == BarItemVisibility.Always
                        || btnComparisionHistory.Visibility == BarItemVisibility.Always;

                //pickup orders
                BtnNewPickupOrder.Visibility = roleConfig.PoaNewDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The transfer-order button has its own flag, PoaNewTransfer, and counts toward
                // the pickup-orders group like new order, import and export.
                newTransferOrder.Visibility = roleConfig.PoaNewTransfer ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnImportPickingOrder.Visibility = roleConfig.PoaImport ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnExportPickingOrder.Visibility = roleConfig.PoaExport ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Reserve, cancel and activate are not part of the
                // PickupOrdersMainActionsPageGroup check, so they do not keep that group visible
                // on their own.
                btnMultyReservePorders.Visibility = roleConfig.PoaProcess ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnMultyCancelPorders.Visibility = roleConfig.PoaCancel ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyActivatePorders.Visibility = roleConfig.PoaActivate ? BarItemVisibility.Always : BarItemVisibility.Never;

                PickupOrdersMainActionsPageGroup.Visible = BtnNewPickupOrder.Visibility == BarItemVisibility.Always
                        || newTransferOrder.Visibility == BarItemVisibility.Always
                        || BtnImportPickingOrder.Visibility == BarItemVisibility.Always
                        || BtnExportPickingOrder.Visibility == BarItemVisibility.Always;

                //pickup documents
                newPickingDocument.Visibility = roleConfig.PdaNewDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The newPickingDocument value set just above is only a starting value. When
                // PickupDocumentsEnabled is true, the block further down resets it to Never and
                // shows it again only under the ManualStatusChange schema.
                btnNewPickingDocumentForCorrection.Visibility = roleConfig.PdaNewAdjustmentDocumentEnabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The scrap and picking-adjustment buttons are not touched by the schema logic and
                // are not in the final pickup-documents group check.
                btnNewScrapDocument.Visibility = roleConfig.PdaNewScrapDocument ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Import and export of picking documents are not changed by the schema step, and
                // they feed the group check at the end.
                BtnImportPickingDocument.Visibility = roleConfig.PdaImport ? BarItemVisibility.Always : BarItemVisibility.Never;
                BtnExportPickingDocument.Visibility = roleConfig.PdaExport ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnExecShippingModuleManager.Visibility = roleConfig.PdaExecShippingManager ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Reserve, manual dispatch to the task queue, its undo and ship each follow their
                // own flag and are set regardless of the schema.
                btnMultyReservePdocuments.Visibility = roleConfig.PdaReserve ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnDispatchManualToTaskQueueMulty.Visibility = roleConfig.PdaDispatchManualToTaskQueue ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnUndoDispatchManualToTaskQueueMulty.Visibility = roleConfig.PdaUndoManualToTaskQueue ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyShipPdocuments.Visibility = roleConfig.PdaShip ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnMultyCancelPdocuments.Visibility = roleConfig.PdaCancel ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMultyActivatePdocuments.Visibility = roleConfig.PdaActivate ? BarItemVisibility.Always : BarItemVisibility.Never;

                //кориги спрямо типовете на документите
                if (roleConfig.PickupDocumentsEnabled)
                {
                    // The schema step runs only for roles that see the pickup documents page.
                    // Otherwise no service call is made, and pickingDocument01RST and
                    // pickingDocument03RST keep their previous values.
                    List<PickingDocumentDocumentTypeByWarehouseContainer> pdTypes;
                    // The client is created for this one request and disposed at the end of the
                    // using block, including on the early returns inside it.
                    using (IenolasvcClient wc = new IenolasvcClient())
                    {
                        // The request asks for all picking document types per warehouse, scoped by
                        // the session key, the role key and config.WarehouseId.
                        var response = wc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WMSDocumentTypeControlCommandTypes.LoadAllPickingDocumentTypesByWarehouses,

                            WarehouseId = config.WarehouseId
                        });
                        // Each early return leaves the picking creation buttons as set by the role
                        // flags above and skips the schema-based adjustment and the group
                        // visibility.
                        if (response == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }
                        // A positive return is taken as errors in the response log, so the type
                        // list is not used.
                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log, true) > 0)
                            return;

                        // A response that passed the log check can still lack PdTypesByWarehouse,
                        // and that case is handled the same way as a null response.
                        if (response.PdTypesByWarehouse == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }
                        // The list is copied before the client is disposed so the filtering below
                        // does not depend on the response object.
                        pdTypes = response.PdTypesByWarehouse.ToList();
                    }

                    // Counts Order-purpose picking types per reservation schema for this
                    // warehouse. Any mixed type, or both manual and auto types, gives MixedSchema;
                    // only manual types give ManualStatusChange; no Order types at all fall
                    // through to Autloreserve. Example: mixedCount 0, manualCount 2 and autoCount 1 yields MixedSchema.
                    int mixedCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Order
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.MixedSchema).Count();
                    // Each count filters on both ParentType.DocumentPurpose and ReservationSchema,
                    // so types with other purposes are ignored. A type whose ParentType is null
                    // would throw here and end in the catch below.
                    int manualCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Order
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.ManualStatusChange).Count();
                    int autoCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Order
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.Autloreserve).Count();
                    // The checks run in order of precedence. Examples: mixedCount 1 gives
                    // MixedSchema whatever the other counts are. mixedCount 0, manualCount 3 and
                    // autoCount 0 gives ManualStatusChange. mixedCount 0, manualCount 0 and
                    // autoCount 4 gives Autloreserve.
                    if (mixedCount > 0)
                        pickingDocument01RST = WmsPickingDocumentReservationSchemaTypes.MixedSchema;
                    else if (autoCount > 0 && manualCount > 0)
                        pickingDocument01RST = WmsPickingDocumentReservationSchemaTypes.MixedSchema;
                    else if(manualCount > 0)
                        pickingDocument01RST = WmsPickingDocumentReservationSchemaTypes.ManualStatusChange;
                    else
                        pickingDocument01RST = WmsPickingDocumentReservationSchemaTypes.Autloreserve;

                    //main
                    newPickingDocument.Visibility = BarItemVisibility.Never;
                    // All three creation variants are hidden first, so at most one of them is
                    // turned back on by the branch below, and only if the matching role flag
                    // allows it.
                    newPickingDocumentC.Visibility = BarItemVisibility.Never;
                    newPickingDocumentSubItem.Visibility = BarItemVisibility.Never;
                    // The four-way assignment above always leaves one of the three schema values,
                    // so exactly one of these branches runs. ManualStatusChange offers the plain
                    // button under PdaNewDocument, and Autloreserve offers the C variant under
                    // PdaNewDocumentDirect.
                    if (pickingDocument01RST == WmsPickingDocumentReservationSchemaTypes.ManualStatusChange)
                        newPickingDocument.Visibility = roleConfig.PdaNewDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                    else if (pickingDocument01RST == WmsPickingDocumentReservationSchemaTypes.Autloreserve)
                        newPickingDocumentC.Visibility = roleConfig.PdaNewDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;
                    else if (pickingDocument01RST == WmsPickingDocumentReservationSchemaTypes.MixedSchema)
                    {
                        // Under MixedSchema one drop-down holds both variants; it shows when the
                        // role may create either kind, and its sub-items are then filtered one by
                        // one.
                        newPickingDocumentSubItem.Visibility = roleConfig.PdaNewDocument || roleConfig.PdaNewDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;

                        // These sub-items are set only in the mixed branch, so in the other
                        // branches they keep whatever visibility an earlier call gave them; only
                        // the sub-item container is reset.
                        newPickingDocumentA.Visibility = roleConfig.PdaNewDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // B mirrors A with the direct-creation flag. With both flags off, the
                        // drop-down container set above is Never as well.
                        newPickingDocumentB.Visibility = roleConfig.PdaNewDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }

                    //transfer
                    mixedCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.ForScrapping
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.MixedSchema).Count();
                    // The same counting is repeated for ForScrapping-purpose types, reusing the
                    // three counters. Its result goes to pickingDocument03RST and drives the
                    // transfer-document buttons.
                    manualCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.ForScrapping
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.ManualStatusChange).Count();
                    autoCount = pdTypes.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.ForScrapping
                        && w.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.Autloreserve).Count();
                    // The precedence matches the order-purpose case: any mixed type first, then
                    // both manual and auto types, then manual only, otherwise Autloreserve.
                    // Example: counts of 0, 0 and 0 give Autloreserve, so only
                    // btnNewTransferDocumentC can show, and only under
                    // PdaNewTransferDocumentDirect.
                    if (mixedCount > 0)
                        pickingDocument03RST = WmsPickingDocumentReservationSchemaTypes.MixedSchema;
                    else if (autoCount > 0 && manualCount > 0)
                        pickingDocument03RST = WmsPickingDocumentReservationSchemaTypes.MixedSchema;
                    else if (manualCount > 0)
                        pickingDocument03RST = WmsPickingDocumentReservationSchemaTypes.ManualStatusChange;
                    else
                        pickingDocument03RST = WmsPickingDocumentReservationSchemaTypes.Autloreserve;

                    //main
                    btnNewTransferDocument.Visibility = BarItemVisibility.Never;
                    // As with the order buttons, all three transfer variants are reset to Never
                    // before the branch chooses one.
                    btnNewTransferDocumentC.Visibility = BarItemVisibility.Never;
                    btnNewTransferDocumentSubItem.Visibility = BarItemVisibility.Never;
                    // With pickingDocument03RST always one of the three schema values, exactly one
                    // of these branches runs.
                    if (pickingDocument03RST == WmsPickingDocumentReservationSchemaTypes.ManualStatusChange)
                        btnNewTransferDocument.Visibility = roleConfig.PdaNewTransferDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                    else if (pickingDocument03RST == WmsPickingDocumentReservationSchemaTypes.Autloreserve)
                        btnNewTransferDocumentC.Visibility = roleConfig.PdaNewTransferDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;
                    else if (pickingDocument03RST == WmsPickingDocumentReservationSchemaTypes.MixedSchema)
                    {
                        // Under MixedSchema the transfer drop-down shows when either transfer flag
                        // is set.
                        btnNewTransferDocumentSubItem.Visibility = roleConfig.PdaNewTransferDocument || roleConfig.PdaNewTransferDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;

                        // Like newPickingDocumentA and newPickingDocumentB, these two sub-items
                        // are assigned only in this branch.
                        btnNewTransferDocumentA.Visibility = roleConfig.PdaNewTransferDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
                        btnNewTransferDocumentB.Visibility = roleConfig.PdaNewTransferDocumentDirect ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }

                    // The group is shown if any creation, import, export or shipping-manager
                    // command is visible; the multi-select status commands do not count. It is
                    // only recomputed when PickupDocumentsEnabled is true, so otherwise it keeps
                    // its previous value.
                    PickupDocumentsMainActionsPageGroup.Visible = newPickingDocument.Visibility == BarItemVisibility.Always
                        || newPickingDocumentC.Visibility == BarItemVisibility.Always
                        || newPickingDocumentSubItem.Visibility == BarItemVisibility.Always

                        || btnNewTransferDocument.Visibility == BarItemVisibility.Always
                        || btnNewTransferDocumentC.Visibility == BarItemVisibility.Always
                        || btnNewTransferDocumentSubItem.Visibility == BarItemVisibility.Always

                        || BtnImportPickingDocument.Visibility == BarItemVisibility.Always
                        || BtnExportPickingDocument.Visibility == BarItemVisibility.Always
                        || btnExecShippingModuleManager.Visibility == BarItemVisibility.Always;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a communication error from the service call, is logged
                // and not rethrown. The ribbon is then left partly updated.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Builds the delivery-order filter from the form's toggle buttons and period editor and
        /// passes it to deliveryOrdersControl.Refill. No service is called directly here.
        /// </summary>
        void RefillDeliveryOrders()
        {
            try
            {
                // Control events can fire while the form is being set up; refilling then is
                // skipped.
                if (inInitialization) return;
                // The three toggle buttons add independent status sets. With none pressed the list
                // stays empty and is still passed to Refill.
                List<DeliveryOrderHistoryStatusTypes> statuses = new List<DeliveryOrderHistoryStatusTypes>();
                // Each status is added by only one button, so the list never holds duplicates.
                // Example: active plus closed gives New, Reservation, Processed, Received and
                // Undelivered, which is five statuses, and pressing canceled as well makes six.
                if (btnDoShowActive.Down)
                {
                    statuses.Add(DeliveryOrderHistoryStatusTypes.New);
                    statuses.Add(DeliveryOrderHistoryStatusTypes.Reservation);
                    statuses.Add(DeliveryOrderHistoryStatusTypes.Processed);
                }
                if (btnDoShowClosed.Down)
                {
                    statuses.Add(DeliveryOrderHistoryStatusTypes.Received);
                    statuses.Add(DeliveryOrderHistoryStatusTypes.Undelivered);
                }
                if (btnDoShowCanceled.Down)
                {
                    statuses.Add(DeliveryOrderHistoryStatusTypes.Canceled);
                }
                // A value of 1 is the default when the period item matches none of the types
                // below.
                int monthsBack = 1;
                DateTime begDate = DateTime.MinValue;
                DateTime endDate = DateTime.MinValue;

                // The cast gives null for a missing or different edit value; reading ItemType then
                // throws and the exception is logged below.
                PeriodFilterItem timeV = backDOEdit.EditValue as PeriodFilterItem;
                // ItemType holds a single value, so at most one of these three checks matches.
                // Example: a Month item with MonthsBack 3 sets monthsBack to 3 and leaves both
                // dates at DateTime.MinValue.
                if (timeV.ItemType == PeriodFilterItemTypes.All)
                    monthsBack = 9999999;
                if (timeV.ItemType == PeriodFilterItemTypes.Month)
                    monthsBack = timeV.MonthsBack;
                if (timeV.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    // For a selected period monthsBack is 0 and the explicit dates are passed; in
                    // the other cases both dates stay DateTime.MinValue.
                    monthsBack = 0;
                    begDate = timeV.BegDate;
                    endDate = timeV.EndDate;
                }
                // Example: with only the active button pressed and a FromDateToDate item, Refill
                // receives the three active statuses, 0, and the item's BegDate and EndDate.
                deliveryOrdersControl.Refill(statuses, monthsBack, begDate, endDate);
            }
            catch (Exception ex)
            {
                // When reading the buttons or the period editor fails, Refill is not called and
                // the error is only logged.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

    }
}
