/*
 * Routes the warehouse manager's ribbon commands to the hosted list controls and dialogs. Most
 * handlers forward one click to a delivery order, delivery document, picking order, picking
 * document, inventory, shipping or finances component, or open a modal dialog and dispose it when
 * it closes. The period editors share one pattern: read the chosen PeriodFilterItem, let the user
 * edit a custom range, put the old dates back if the dialog is not confirmed, then refill the
 * matching list. Filter presets set six check buttons under a bypass flag and then run the change
 * handler once. Report dates are applied through a countdown on a timer that restarts on every
 * date change.
 */
namespace dordania {
    public partial class WarehouseManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver {
        /// <summary>
        /// Starts a new delivery document in the delivery documents control; creation and saving
        /// are handled there.
        /// </summary>
        private void BtnNewDeliveryDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.NewDocument();
        }
        /// <summary>
        /// Calls NewTradeDocumentA, the same call as newPickingDocumentA_ItemClick.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTradeDocumentA();
        }
        /// <summary>
        /// Each of the three month-limit editors refills only its own list when its value changes.
        /// </summary>
        private void BtnLimitDeliveryOrdersMonthsBefore_EditValueChanged(object sender, System.EventArgs e) {
            RefillDeliveryOrders();
        }
        private void BtnLimitDeliveryDocumentsMonthsBefore_EditValueChanged(object sender, System.EventArgs e) {
            RefillDeliveryDocuments();
        }
        private void BtnLimitPickingOrdersMonthsBefore_EditValueChanged(object sender, System.EventArgs e) {
            RefillPickingOrders();
        }


        /// <summary>
        /// Active delivery orders hide the period editor (Never); closed and canceled ones show it
        /// (Always). The list is refilled right after the visibility changes.
        /// </summary>
        private void btnDoShowActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backDOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            RefillDeliveryOrders();
        }
        private void btnDoShowClosed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backDOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            RefillDeliveryOrders();
        }
        private void btnDoShowCanceled_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backDOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            RefillDeliveryOrders();
        }
        /// <summary>
        /// Runs when the delivery order period editor closes. It refills delivery orders with the
        /// chosen period, and opens a custom-range dialog first when the choice is a
        /// from-date-to-date range.
        /// </summary>
        private void backDOEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // The 'as' cast gives null for an empty value or an object that is not a
                // PeriodFilterItem.
                welnerio.Utils.PeriodFilterItem periodFilterItem = (backDOEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                // With no usable period the method returns without refilling, so the list keeps
                // its current contents.
                if (periodFilterItem == null) {
                    return;
                }
                // Only the custom range type opens the dialog; preset periods go straight to the
                // refill.
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate) {
                    // Snapshot of the current dates, taken before the dialog receives the same
                    // item object, so the pre-dialog range can be put back.
                    welnerio.Utils.PeriodFilterItem customPeriod = (new welnerio.Utils.PeriodFilterItem() {
                        ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                        BegDate = periodFilterItem.BegDate,
                        EndDate = periodFilterItem.EndDate
                    });
                    // The dialog is given the selected item itself, not a copy, and 'using'
                    // disposes it once it closes.
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem)) {
                        // Any result other than OK, such as Cancel or closing the window, writes
                        // the snapshot dates back onto the shared item. For example, if 1 to 31
                        // March was shown and the user cancels, the item again holds 1 to 31 March
                        // when the refill runs.
                        if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            periodFilterItem.BegDate = customPeriod.BegDate;
                            periodFilterItem.EndDate = customPeriod.EndDate;
                        }
                    }
                }
                // The refill runs after both paths, confirmed or restored, so the list always
                // matches the item's current dates.
                RefillDeliveryOrders();
            } catch (System.Exception exc) {
                // Any exception, from the dialog or from the refill, goes to the main form's
                // logger with an internal-error message built from its text.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }


        /// <summary>
        /// Same visibility rule as the delivery order buttons: the backPOEdit period editor is
        /// hidden for active picking orders and shown for closed or canceled ones, then the list is
        /// refilled.
        /// </summary>
        private void btnPoShowActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backPOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            RefillPickingOrders();
        }
        private void btnPoShowClosed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backPOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            RefillPickingOrders();
        }
        private void btnPoShowCanceled_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backPOEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            RefillPickingOrders();
        }
        private void BtnRefillDeliveryOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefillDeliveryOrders();
        }
        /// <summary>
        /// Same pattern as backDOEdit_HiddenEditor, but it reads backDDEdit and refills the
        /// delivery documents list.
        /// </summary>
        private void backDDEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (backDDEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                if (periodFilterItem == null) {
                    return;
                }
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate) {
                    welnerio.Utils.PeriodFilterItem customPeriod = (new welnerio.Utils.PeriodFilterItem() {
                        ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                        BegDate = periodFilterItem.BegDate,
                        EndDate = periodFilterItem.EndDate
                    });
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem)) {
                        if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            periodFilterItem.BegDate = customPeriod.BegDate;
                            periodFilterItem.EndDate = customPeriod.EndDate;
                        }
                    }
                }
                RefillDeliveryDocuments();
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Same pattern as backDOEdit_HiddenEditor, but it reads backPOEdit and refills the picking
        /// orders list.
        /// </summary>
        private void backPOEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (backPOEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                if (periodFilterItem == null) {
                    return;
                }
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate) {
                    welnerio.Utils.PeriodFilterItem customPeriod = (new welnerio.Utils.PeriodFilterItem() {
                        ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                        BegDate = periodFilterItem.BegDate,
                        EndDate = periodFilterItem.EndDate
                    });
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem)) {
                        if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            periodFilterItem.BegDate = customPeriod.BegDate;
                            periodFilterItem.EndDate = customPeriod.EndDate;
                        }
                    }
                }
                RefillPickingOrders();
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Same pattern as backDOEdit_HiddenEditor, but it reads backPDEdit and refills the picking
        /// documents list.
        /// </summary>
        private void backPDEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (backPDEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                if (periodFilterItem == null) {
                    return;
                }
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate) {
                    welnerio.Utils.PeriodFilterItem customPeriod = (new welnerio.Utils.PeriodFilterItem() {
                        ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                        BegDate = periodFilterItem.BegDate,
                        EndDate = periodFilterItem.EndDate
                    });
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem)) {
                        if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            periodFilterItem.BegDate = customPeriod.BegDate;
                            periodFilterItem.EndDate = customPeriod.EndDate;
                        }
                    }
                }
                RefillPickingDocuments();
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Opens the preferences dialog modally. An exception while it is built or shown is logged
        /// and does not escape the handler.
        /// </summary>
        private void btnFeSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // The form's personal configuration object, the main form and the role are passed
                // in; the dialog is disposed when 'using' ends.
                using (WarehouseManagerFormPreferences f = new WarehouseManagerFormPreferences(wmsManager1PersonalConfig, mainForm, role)) {
                    f.ShowDialog();
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        private void btnAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }
        /// <summary>
        /// Asks the main form for the role's GetQuataZa object and calls Exec on it directly; there
        /// is no local exception handling.
        /// </summary>
        private void btnQuataZa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            mainForm.GetQuataZa(role).Exec();
        }
        /// <summary>
        /// Hands the help address to the operating system's default handler through Process.Start.
        /// A failure to launch is logged.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                System.Diagnostics.Process.Start("https://www.vendor-help.example/um/crm/");
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The form is closed first, and only then is the main form told through
            // ChildFormClosed.
            Close();
            mainForm.ChildFormClosed();
        }
        /// <summary>
        /// Both report buttons delegate to inventoryControl, which builds the report.
        /// </summary>
        private void btnMakeInventoryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            inventoryControl.MakeInventoryReport();
        }
        private void btnMakeInventoryMovementReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            inventoryControl.MakeInventoryMovementReport();
        }
        /// <summary>
        /// The "Multy" buttons apply one operation to several documents or orders at once; the
        /// chosen control handles selection and processing.
        /// </summary>
        private void btnMultyReceiveDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.MultipleReceive();
        }
        private void btnMultyReservePdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleReserve();
        }
        private void btnMultyControlPdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleControl();
        }
        private void btnMultyShipPdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleShip();
        }
        /// <summary>
        /// Same call as btnNewTransferDocumentA_ItemClick.
        /// </summary>
        private void btnNewTransferDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTransferDocumentA();
        }
        /// <summary>
        /// Calls NewTradeDocumentB, the same call as newPickingDocumentB_ItemClick.
        /// </summary>
        private void newPickingDocumentC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTradeDocumentB();
        }
        private void newPickingDocumentA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTradeDocumentA();
        }
        private void newPickingDocumentB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTradeDocumentB();
        }
        private void btnNewPickingDocumentForCorrection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewCorrectionDocument();
        }
        /// <summary>
        /// Calls NewTransferDocumentB, the same call as btnNewTransferDocumentB_ItemClick.
        /// </summary>
        private void btnNewTransferDocumentC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTransferDocumentB();
        }
        private void btnNewTransferDocumentA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTransferDocumentA();
        }
        private void btnNewTransferDocumentB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewTransferDocumentB();
        }
        private void btnNewScrapDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.NewScrapDocument();
        }
        private void btnNewDeliveryDocumentForCorrection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.NewCorrectionDocument();
        }
        private void newTransferOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingOrdersControl.NewTransferPickupOrder();
        }


        private void btnExecShippingModuleManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }



        /// <summary>
        /// Opens the barcode search form modally with the main form, role and config; it is
        /// disposed when closed and errors are logged.
        /// </summary>
        private void btnSearchByBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                using (Inventory.SearchByBarcodeForm f = new Inventory.SearchByBarcodeForm(mainForm, role, config)) {
                    f.ShowDialog();
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Both external inventory buttons call methods defined elsewhere on this form.
        /// </summary>
        private void btnExternalInventoryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DoExternalInventoryReport();
        }
        private void btnComparisionHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ShowExternalInventoryReports();
        }
        /// <summary>
        /// Toggle button for the articles page. Pressing it shows the page and selects it;
        /// releasing it hides the page.
        /// </summary>
        private void btnShowArticleList_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                if (btnShowArticleList.Down) {
                    ArticlesPage.Visible = true;
                    // articlesControl is created on the first press only and kept afterwards.
                    // Releasing the button hides the page but keeps the control, so later presses
                    // reuse it.
                    if (articlesControl == null) {
                    	articlesControl = new ArticlesControl(mainForm, role, roleConfig);
                    	articlesControl.Parent = xtraTabPage6_Articles;
                    	articlesControl.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    // Switches the ribbon to the articles page so its commands are visible at
                    // once.
                    RibbonControl.SelectedPage = ArticlesPage;
                } else {
                    ArticlesPage.Visible = false;
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// articlesControl is assigned only in btnShowArticleList_DownChanged, so this needs that
        /// button to have been pressed at least once.
        /// </summary>
        private void btnRefillArticlesList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        	articlesControl.RefillArticlesList();
        }
        /// <summary>
        /// Opens the barcode locator modally; it is disposed on close and exceptions are logged.
        /// </summary>
        private void btnBarcodeLocator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                using (welnerio.BarcodeLocator.BarcodeLocatorForm f = new welnerio.BarcodeLocator.BarcodeLocatorForm(mainForm, role)) {
                    f.ShowDialog();
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Cancel and activate run on many delivery and picking orders or documents through their
        /// list controls.
        /// </summary>
        private void btnMultyCancelDdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.MultipleCancel();
        }
        private void btnMultyCancelDorders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryOrdersControl.MultipleCancel();
        }
        private void btnMultyActivateDorders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryOrdersControl.MultipleActivate();
        }
        private void btnMultyActivateDdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.MultipleActivate();
        }
        private void btnMultyReservePorders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingOrdersControl.MultipleReserve();
        }
        private void btnMultyCancelPorders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingOrdersControl.MultipleCancel();
        }
        private void btnMultyActivatePorders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingOrdersControl.MultipleActivate();
        }
        private void btnMultyCancelPdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleCancel();
        }
        private void btnMultyActivatePdocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleActivate();
        }
        /// <summary>
        /// Clears all six delivery document filter buttons. The bypass flag stays raised while the
        /// Checked values change and is lowered before the one direct handler call, so the combined
        /// state is applied in a single pass.
        /// </summary>
        private void btnFiltersClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bypassBtnFilterDeliveryDocumentCheckedChanged = true;
            BtnFilterDeliveryDocument1.Checked = false;
            BtnFilterDeliveryDocument2.Checked = false;
        	BtnFilterDeliveryDocument3.Checked = false;
        	BtnFilterDeliveryDocument4.Checked = false;
        	BtnFilterDeliveryDocument5.Checked = false;
            BtnFilterDeliveryDocument6.Checked = false;
            bypassBtnFilterDeliveryDocumentCheckedChanged = false;
            // The handler is called directly with null sender and null arguments, so it cannot
            // rely on either.
            BtnFilterDeliveryDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// Preset that checks filters 1 and 2 only and clears 3 to 6, applied through the same
        /// bypass-then-call sequence.
        /// </summary>
        private void btnFilterConfig1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        	bypassBtnFilterDeliveryDocumentCheckedChanged = true;
            BtnFilterDeliveryDocument1.Checked = true;
            BtnFilterDeliveryDocument2.Checked = true;
        	BtnFilterDeliveryDocument3.Checked = false;
        	BtnFilterDeliveryDocument4.Checked = false;
        	BtnFilterDeliveryDocument5.Checked = false;
            BtnFilterDeliveryDocument6.Checked = false;
            bypassBtnFilterDeliveryDocumentCheckedChanged = false;
            BtnFilterDeliveryDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// Preset that checks filter 3 only.
        /// </summary>
        private void btnFilterConfig2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        	bypassBtnFilterDeliveryDocumentCheckedChanged = true;
            BtnFilterDeliveryDocument1.Checked = false;
            BtnFilterDeliveryDocument2.Checked = false;
        	BtnFilterDeliveryDocument3.Checked = true;
        	BtnFilterDeliveryDocument4.Checked = false;
        	BtnFilterDeliveryDocument5.Checked = false;
            BtnFilterDeliveryDocument6.Checked = false;
            bypassBtnFilterDeliveryDocumentCheckedChanged = false;
            BtnFilterDeliveryDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// The picking document filters use the same bypass-then-call sequence with their own flag
        /// and handler; this preset clears all six.
        /// </summary>
        private void btnPdocFiltersClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bypassBtnFilterPickingDocumentCheckedChanged = true;
            BtnFilterPickingDocument1.Checked = false;
            BtnFilterPickingDocument2.Checked = false;
        	BtnFilterPickingDocument3.Checked = false;
        	BtnFilterPickingDocument4.Checked = false;
        	BtnFilterPickingDocument5.Checked = false;
            BtnFilterPickingDocument6.Checked = false;
            bypassBtnFilterPickingDocumentCheckedChanged = false;
            BtnFilterPickingDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// Preset that checks picking filters 1 to 4 and clears 5 and 6.
        /// </summary>
        private void btnPdocFilters1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bypassBtnFilterPickingDocumentCheckedChanged = true;
            BtnFilterPickingDocument1.Checked = true;
            BtnFilterPickingDocument2.Checked = true;
        	BtnFilterPickingDocument3.Checked = true;
        	BtnFilterPickingDocument4.Checked = true;
        	BtnFilterPickingDocument5.Checked = false;
            BtnFilterPickingDocument6.Checked = false;
            bypassBtnFilterPickingDocumentCheckedChanged = false;
            BtnFilterPickingDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// Preset that checks picking filter 5 only.
        /// </summary>
        private void btnPdocFilters2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bypassBtnFilterPickingDocumentCheckedChanged = true;
            BtnFilterPickingDocument1.Checked = false;
            BtnFilterPickingDocument2.Checked = false;
        	BtnFilterPickingDocument3.Checked = false;
        	BtnFilterPickingDocument4.Checked = false;
        	BtnFilterPickingDocument5.Checked = true;
            BtnFilterPickingDocument6.Checked = false;
            bypassBtnFilterPickingDocumentCheckedChanged = false;
            BtnFilterPickingDocument1_CheckedChanged(null, null);
        }
        /// <summary>
        /// Toggle for the locations page, the same lazy pattern as the articles page: the browser
        /// is built once on the first press, docked to fill its tab page, and kept while the page
        /// is hidden.
        /// </summary>
        private void btnShowLocations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                if (btnShowLocations.Down) {
                    LocationsPage.Visible = true;
                    if (locationsBrowser == null) {
                    	locationsBrowser = new LocationsMap.LocationsBrowser(mainForm, role, roleConfig);
                    	locationsBrowser.Parent = xtraTabPage7_LocationsMap;
                    	locationsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    RibbonControl.SelectedPage = LocationsPage;
                } else {
                    LocationsPage.Visible = false;
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// locationsBrowser is assigned only in btnShowLocations_ItemClick, so this needs the
        /// locations page to have been opened once.
        /// </summary>
        private void btnRefill7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            locationsBrowser.Refill();
        }


        /// <summary>
        /// Toggle for the shipping module page. The component is created on the first press with
        /// the main form, role, config and role config, and is reused afterwards.
        /// </summary>
        private void btnExecShippingModuleManager_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                if (btnExecShippingModuleManager.Down) {
                    ShippingModulePage.Visible = true;
                    if (shippingModule == null) {
                    	shippingModule = new dordania.ShippingModule.ShippingModuleManagerComponent(mainForm, role, config, roleConfig);
                    	shippingModule.Parent = xtraTabPage8_ShippingModule;
                    	shippingModule.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    RibbonControl.SelectedPage = ShippingModulePage;
                } else {
                    ShippingModulePage.Visible = false;
                }
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// shippingModule exists only after btnExecShippingModuleManager_DownChanged has run with
        /// the button down; the new-shipment and refill calls depend on that.
        /// </summary>
        private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            shippingModule.NewShipment();
        }
        private void btnShippingModuleShipmentsRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            shippingModule.RefillShipmentsList();
        }
        /// <summary>
        /// Same period-editing pattern as backDOEdit_HiddenEditor, but it reads backSMEdit and
        /// refills the shipping module's shipments list.
        /// </summary>
        private void backSMEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (backSMEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                if (periodFilterItem == null) {
                    return;
                }
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate) {
                    welnerio.Utils.PeriodFilterItem customPeriod = (new welnerio.Utils.PeriodFilterItem() {
                        ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                        BegDate = periodFilterItem.BegDate,
                        EndDate = periodFilterItem.EndDate
                    });
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem)) {
                        if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            periodFilterItem.BegDate = customPeriod.BegDate;
                            periodFilterItem.EndDate = customPeriod.EndDate;
                        }
                    }
                }
                shippingModule.RefillShipmentsList();
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// These three buttons only set backSMEdit visibility, hidden for active shipments and
        /// shown for processed or canceled ones. They start no refill; the list refreshes through
        /// backSMEdit_HiddenEditor or the refill button.
        /// </summary>
        private void btnShowActiveShippingModuleShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backSMEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        private void btnShowProcessedShippingModuleShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backSMEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        private void btnShowCandeledShippingModuleShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backSMEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        /// <summary>
        /// Dispatching and undoing a dispatch run on several picking documents through
        /// pickingDocumentsControl.
        /// </summary>
        private void btnDispatchManualToTaskQueueMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleDispatch();
        }
        private void btnUndoDispatchManualToTaskQueueMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.MultipleUndoDispatch();
        }
        /// <summary>
        /// Label printing and SKU export are both handled by inventoryControl.
        /// </summary>
        private void btnPrintArticleBArcodeLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            inventoryControl.PrintArticleLabelsMultiple();
        }
        private void btnExportSkuList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            inventoryControl.Export();
        }




        /// <summary>
        /// Excel export for the current picking or delivery document is handled by the matching
        /// documents control.
        /// </summary>
        private void BtnExportPickingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pickingDocumentsControl.ExportPickingDocumentInExcel();
        }
        private void BtnExportDeliveryDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            deliveryDocumentsControl.ExportDeliveryDocumentInExcel();
        }


        /// <summary>
        /// Calls the form-level NewDocumentProjectEllerix method defined elsewhere on this form.
        /// </summary>
        private void btnNewDocumentProjectEllerix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            NewDocumentProjectEllerix();
        }

        /// <summary>
        /// Refills the report list. Here the exception message is passed to GetInternalErrorMessage
        /// without the "{0}" format used elsewhere.
        /// </summary>
        private void btnReportsListRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                reportBrowserControl.RefillReports();
            } catch (System.Exception exc) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }

        /// <summary>
        /// The three period buttons call form-level setters for the report begin and end dates.
        /// </summary>
        private void btnReportsBegEndDateThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetReportBegEndDateThisMonth();
        }
        private void btnReportsBegEndDateLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetReportBegEndDateLastMonth();
        }
        private void btnReportsBegEndDateLast3Months_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetReportBegEndDateLast3Month();
        }
        private void reportsBegEndDate1_EditValueChanged(object sender, System.EventArgs e) {
        }
        private void repositoryItemDateEdit1_EditValueChanged(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Begin-date change: stores the date and restarts the apply countdown instead of reloading
        /// reports at once, so quick successive edits cause one reload.
        /// </summary>
        private void repositoryItemDateEdit1_DateTimeChanged(object sender, System.EventArgs e) {
            try {
                // Casting sender to DateEdit throws if the sender is another type. The empty catch
                // then swallows it, and the stored date and timer stay unchanged.
                reportBegDate = ((DevExpress.XtraEditors.DateEdit)sender).DateTime;
                // The timer is stopped before the counter is reset, so a tick cannot run against a
                // half-updated countdown.
                reportBegEndDateChange.Enabled = false;
                // Resets the countdown to its maximum. Every date change starts the full wait
                // again, whatever was left.
                reportBegEndDateChangeCommitCounter = reportBegEndDateChangeCommitCounterMaxValue;
                btnReportsBegEndDateRefresh.Enabled = true;
                // Restarting the timer begins a fresh countdown; the refresh button, enabled just
                // before, lets the user apply at once.
                reportBegEndDateChange.Enabled = true;
            } catch {
            }
        }
        /// <summary>
        /// End-date counterpart of repositoryItemDateEdit1_DateTimeChanged: it stores reportEndDate
        /// and restarts the same countdown.
        /// </summary>
        private void repositoryItemDateEdit2_DateTimeChanged(object sender, System.EventArgs e) {
            try {
                reportEndDate = ((DevExpress.XtraEditors.DateEdit)sender).DateTime;
                reportBegEndDateChange.Enabled = false;
                reportBegEndDateChangeCommitCounter = reportBegEndDateChangeCommitCounterMaxValue;
                btnReportsBegEndDateRefresh.Enabled = true;
                reportBegEndDateChange.Enabled = true;
            } catch {
            }
        }
        /// <summary>
        /// Countdown tick. While the counter is above zero, the refresh button's caption shows the
        /// count and the counter is decremented. At zero, the timer and button are turned off and
        /// the stored dates are sent to the report browser.
        /// </summary>
        private void reportBegEndDateChange_Tick(object sender, System.EventArgs e) {
            // Example: with a maximum of 3, ticks show 3, 2 and 1, and the fourth tick finds 0 and
            // applies the dates. The reload therefore happens on tick max+1 after the last edit.
            if (reportBegEndDateChangeCommitCounter == 0) {
                reportBegEndDateChange.Enabled = false;
                btnReportsBegEndDateRefresh.Enabled = false;
                btnReportsBegEndDateRefresh.Caption = "";
                reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
            } else {
                // The post-decrement puts the current value in the caption and lowers the counter
                // afterwards, so the value shown is the one checked on the previous tick.
                btnReportsBegEndDateRefresh.Caption = string.Format("Прилагане на промените след {0}", reportBegEndDateChangeCommitCounter--);
            }
        }
        /// <summary>
        /// Applies the dates at once, with the same steps as the zero branch of
        /// reportBegEndDateChange_Tick. Stopping the timer first keeps a later tick from applying
        /// them a second time.
        /// </summary>
        private void btnReportsBegEndDateRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            reportBegEndDateChange.Enabled = false;
            btnReportsBegEndDateRefresh.Enabled = false;
            btnReportsBegEndDateRefresh.Caption = "";
            reportBrowserControl.ReportBegEndDateChanged(reportBegDate, reportEndDate);
        }


        /// <summary>
        /// Starts remote support through the shared external process helper, passing the main form.
        /// </summary>
        private void btnStartRemoteSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            welnerio.Utils.ExternalProcessStarter.StartRemoteSupport(mainForm);
        }


        /// <summary>
        /// The finance buttons delegate to financesManager: FpNew creates an entry and FpListRfl
        /// refills its list.
        /// </summary>
        private void btnFinancesFpNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            financesManager.FpNew();
        }
        private void btnFpListRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            financesManager.FpListRfl();
        }

        /// <summary>
        /// Invoice creation is handled by financesManager.MakeInvoice.
        /// </summary>
        private void btnMakeInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            financesManager.MakeInvoice();
        }
    }
}
