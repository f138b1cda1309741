/*
 * Handles the shipment grid's detail tabs, context menu, drag-and-drop and refill messages for the
 * shipments manager control. Changing the grid's current row restarts a timer whose tick loads the
 * full shipment from the service and fills only the selected detail tab; filter edits use a second
 * timer that ends in Refill. Refill results arrive through ProcessMessage, which formats statuses,
 * binds the list, clears the detail tabs when the list is empty and refocuses the last shipment.
 * Restriction objects stored by EnforceUiRestrictions are reapplied to child controls on detail
 * refill, profile change and empty results, and the popup's BeforePopup handler adjusts actions
 * from the current shipment's index.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using enolasoapclient.AldedorSvc;

using welnerio;
using welnerio.Utils;
using welnerio.Invoicing;
using welnerio.Services;


using zendelio.AccountingDocuments.Wizards;

using System.Windows.Forms;


namespace norrevik.Shipments
{
    public partial
        class ShipmentsManagerControl : XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Loads the complete shipment for the grid's current row and pushes it only into the
        /// detail control of the selected tab, so unselected tabs keep what they showed before. It
        /// runs from the refillShipmentDetails timer tick. Any exception, including a failed
        /// service call, is caught and ignored, leaving the detail tabs unchanged.
        /// </summary>
        void RefillShipmentDetails()
        {
            try
            {
                // With no current row nothing is loaded here; stale details for an empty list are
                // cleared in ProcessMessage instead.
                ShipmentContainer sc = shipmentsBindingSource.Current as ShipmentContainer;
                if (sc == null)
                {
                    return;
                }




                // ReturnContainer asks for the ShipmentContainer in the response; both parts are
                // used below, the container for documents, references and transport units, and the
                // Sg for request, finances, additional and customs data.
                SgLoadReq LoadReq = new SgLoadReq();
                LoadReq.ShipmentId = sc.ShipmentId;
                LoadReq.ReturnContainer = true;
                SgLoadRes LoadRes = service.LoadShipment(LoadReq);



                enolasoapclient.AldedorSvc.ShipmentContainer loadedShipment = LoadRes.ShipmentContainer;
                enolasoapclient.AldedorSvc.Sg loadedSg = LoadRes.Sg;

                // Copies SisF from the grid row onto the loaded container, so controls that
                // receive loadedShipment see the grid row's value rather than the one returned by
                // the service.
                loadedShipment.SisF = sc.SisF;



                // Tab 9 is shown only when the loaded shipment's index contains the literal below.
                IndexProcessor lProcIdx = new IndexProcessor(loadedShipment.ShipmentIndex);

                if (lProcIdx.HasIndex("0602-OwnCourierConsolidation"))
                {
                    xtraTabPage9.PageVisible = true;
                }
                else
                {
                    xtraTabPage9.PageVisible = false;
                }





                // Every check below compares against the selected page, so at most one tab is
                // refreshed per call.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    shipmentRequestDataControl.SetDataSource(loadedSg);
                }




                // Restrictions are reapplied before the obligations are refilled, using the object
                // last stored by the four-argument EnforceUiRestrictions.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                {
                    shipmentFinancesControl.EnforceUiRestrictions(shipmentObligationsUiRestrictions);
                    shipmentFinancesControl.RefillObligations(loadedSg.ShipmentId);
                }




                if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
                {
                    shipmentDocumentsControl.EnforceUiRestrictions(shipmentDocumentsUiRestrictions);
                    shipmentDocumentsControl.Rfl(loadedShipment);
                }




                if (xtraTabControl1.SelectedTabPage == xtraTabPage7)
                {
                    shipmentReferencesControl.Rfl(loadedShipment.ShipmentId);
                }




                if (xtraTabControl1.SelectedTabPage == xtraTabPage8)
                {
                    shipmentTransportUnitsControl.SetDataSource(loadedShipment);
                }




                // Tab 9 binds the list from GetCourierConsolidationShipments for the grid row's id
                // straight to connectedShipmentsBindingSource rather than handing it to a child
                // control.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage9)
                {
                    connectedShipmentsBindingSource.DataSource = service.GetCourierConsolidationShipments(sc.ShipmentId);
                }




                if (xtraTabControl1.SelectedTabPage == xtraTabPage10)
                {
                    shipmentAdditionalDataControl.SetDataSource(loadedSg);
                }




                if (xtraTabControl1.SelectedTabPage == xtraTabPage11)
                {
                    shipmentCustomsDocumentsControl.SetDataSource(loadedSg);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Collects the rows the view currently holds after its filters, in view order, by walking
        /// row handles 0 to DataRowCount - 1. A row that is not a ShipmentContainer is added as
        /// null. If reading a row throws, the error is logged and the rows gathered so far are
        /// returned.
        /// </summary>
        public List<ShipmentContainer> GetFilteredShipments()
        {
            List<ShipmentContainer> lis = new List<ShipmentContainer>();

            try
            {
                for (int i = 0; i < OneLineShipmentsView.DataRowCount; i++)
                {
                    ShipmentContainer sc = (OneLineShipmentsView.GetRow(i)) as ShipmentContainer;
                    lis.Add(sc);
                }
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
            return lis;
        }



        /// <summary>
        /// Opens a blocking editor pre-filled with a scheduled blocking for the current shipment
        /// and, on OK, sends the blocking type and comment read back from sblc to the service.
        /// Cancelling the dialog sends nothing.
        /// </summary>
        void SetBlocking()
        {
            try
            {
                enolasoapclient.AldedorSvc.ShipmentContainer sc = shipmentsBindingSource.Current as enolasoapclient.AldedorSvc.ShipmentContainer;
                if (sc == null)
                {
                    return;
                }

                enolasoapclient.AldedorSvc.ShipmentBlockingContainer sblc = new ShipmentBlockingContainer();
                sblc.ShipmentId = sc.ShipmentId;
                // SCHEDULED is only the starting value; the service call uses whatever
                // BlockingType is in sblc after the dialog closes.
                sblc.BlockingType = ShipmentBlockingTypes.SCHEDULED;


                using (norrevik.Shipments.ShipmentEditors.ShipmentSetBlockingEditor ssbe = new ShipmentEditors.ShipmentSetBlockingEditor(sblc))
                {
                    if (ssbe.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // A ServiceException from this call is ignored without a message, while any
                    // other exception is logged.
                    service.SetShipmentBlocking(sc.ShipmentId, sblc.BlockingType, sblc.SetComment);
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }


        /// <summary>
        /// Lifts the shipment's open scheduled blocking, taken as the first SCHEDULED entry without
        /// a ResetDate in the order GetShipmentBlockings returns them. If there is none, nothing
        /// happens and no message is shown.
        /// </summary>
        void ResetBlocking()
        {
            try
            {
                enolasoapclient.AldedorSvc.ShipmentContainer sc = shipmentsBindingSource.Current as enolasoapclient.AldedorSvc.ShipmentContainer;
                if (sc == null)
                {
                    return;
                }


                ShipmentBlockingContainer ActiveBlocking = service.GetShipmentBlockings(sc.ShipmentId).Where(w => w.BlockingType == ShipmentBlockingTypes.SCHEDULED && w.ResetDate == null).FirstOrDefault();
                if (ActiveBlocking == null)
                {
                    return;
                }

                using (ShipmentEditors.ShipmentResetBlockingEditor srbe = new ShipmentEditors.ShipmentResetBlockingEditor(ActiveBlocking))
                {
                    if (srbe.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // ResetComment is read from ActiveBlocking after the dialog closes; the editor
                    // received that same object, so that is where the comment has to be set.
                    service.ResetShipmentBlocking(ActiveBlocking.ShipmentBlockingId, ActiveBlocking.ResetComment);
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }



        /// <summary>
        /// Asks the service to create a damage report for the current shipment, then starts the
        /// details timer so the open tab reloads. If the service call throws, the error is ignored
        /// and the timer is not started.
        /// </summary>
        void CreateDamageReport()
        {
            try
            {
                enolasoapclient.AldedorSvc.ShipmentContainer sc = shipmentsBindingSource.Current as enolasoapclient.AldedorSvc.ShipmentContainer;
                if (sc == null)
                {
                    return;
                }

                service.CreateDamageReport(sc.ShipmentId, "");

                refillShipmentDetails.Enabled = true;
            }
            catch
            {
            }
        }






        void MakeInvoice()
        {

        }


        /// <summary>
        /// Invoicing for the current course, available only in course slave mode with a course
        /// assigned; otherwise it returns without feedback.
        /// </summary>
        public void MakeInvoiceByCourse()
        {
            try
            {
                if (formConfig.InCourseSlaveMode == false)
                {
                    return;
                }
                if (course == null)
                {
                    return;
                }





                // FolderOu from the active profile is the only option set, and the same options
                // object goes to both the invoice and the proforma form.
                PrepareInvoiceOptions xOptions = new PrepareInvoiceOptions();
                xOptions.FolderOu = profile.FolderOu;

                using (PrepareInvoice01Form f = new PrepareInvoice01Form(formConfig.MainForm, formConfig.Role, xOptions))
                {
                    // The form loads the course's obligations first; a count of zero logs an
                    // informational message and skips the dialog.
                    if (f.RflShipmentsInCourseObligations(course.CourseId, true) == 0)
                    {
                        formConfig.MainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
                        return;
                    }
                    // Only a Yes result continues to the proforma step, which reloads the same
                    // course obligations and stops with the same message if it finds none.
                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        using (PrepareProforma01Form pf = new PrepareProforma01Form(formConfig.MainForm, formConfig.Role, xOptions))
                        {
                            if (pf.RflShipmentsInCourseObligations(course.CourseId, true) == 0)
                            {
                                formConfig.MainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
                                return;
                            }
                            pf.ShowDialog();
                        }
                    }
                }


                // Reached only when neither zero-count check returned early.
                refillShipmentDetails.Enabled = true;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Stores the new profile and pushes it into the filter list and the detail controls that
        /// accept it. The filter source depends on mode: planning mode takes precedence and uses
        /// S1Filters; otherwise courier consolidation mode uses SFilters2 and every other mode uses
        /// SFilters.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;


                if (formConfig.InPlanningMode)
                {
                    indexFiltersBindingSource.DataSource = profile.S1Filters;
                }
                else
                {
                    if (formConfig.FormMode == ShipmentsManagerControlConfiguration.FormModes.CourierConsolidation)
                    {
                        indexFiltersBindingSource.DataSource = profile.SFilters2;
                    }
                    else
                    {
                        indexFiltersBindingSource.DataSource = profile.SFilters;
                    }
                }

                shipmentRequestDataControl.ProfileChanged(profile);

                shipmentFinancesControl.ProfileChanged(profile);
                // Restrictions are reapplied right after the profile is passed to finances and
                // documents, using the stored restriction objects.
                shipmentFinancesControl.EnforceUiRestrictions(shipmentObligationsUiRestrictions);

                shipmentDocumentsControl.ProfileChanged(profile);
                shipmentDocumentsControl.EnforceUiRestrictions(shipmentDocumentsUiRestrictions);
                shipmentTransportUnitsControl.ProfileChanged(profile);

                shipmentAdditionalDataControl.ProfileChanged(profile);

                // UpdateUI reads profile.UIModuleConfig, so it has to run after profile is
                // assigned above.
                UpdateUI();
            }
            catch
            {
            }
        }

        public void SetLineBusy(int LineId, bool IsBusy)
        {
            if (LineId == 1) { line1Busy = IsBusy; }
            if (LineId == 2) { line2Busy = IsBusy; }
            if (LineId == 3) { line3Busy = IsBusy; }
        }



        /// <summary>
        /// Empties the shipments list; any exception is ignored.
        /// </summary>
        public void ClearDs()
        {
            try
            {
                shipmentsBindingSource.Clear();
            }
            catch
            {
            }
        }






        /// <summary>
        /// Opens the editorial history browser for the current shipment as a modal dialog, passing
        /// only its id.
        /// </summary>
        public void ShowShipmentEditorialHistory()
        {
            try
            {
                enolasoapclient.AldedorSvc.ShipmentContainer sc = shipmentsBindingSource.Current as enolasoapclient.AldedorSvc.ShipmentContainer;
                if (sc == null)
                {
                    return;
                }


                using (ShipmentEditors.ShipmentEditorialHistoryBrowserForm f = new ShipmentEditors.ShipmentEditorialHistoryBrowserForm(formConfig.MainForm, formConfig.Role, sc.ShipmentId))
                {
                    f.ShowDialog();
                }
            }
            catch
            {
            }
        }








        /// <summary>
        /// Opens the THT browser built by CreateShipmentBrowser for the current shipment, passing
        /// the whole container; errors are logged.
        /// </summary>
        void ShowHistory()
        {
            try
            {
                enolasoapclient.AldedorSvc.ShipmentContainer sc = shipmentsBindingSource.Current as enolasoapclient.AldedorSvc.ShipmentContainer;
                if (sc == null)
                {
                    return;
                }

                using (THT.ThtBrowser f = THT.ThtBrowser.CreateShipmentBrowser(formConfig.MainForm, formConfig.Role, sc))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }




        /// <summary>
        /// Defers the details reload to the timer tick instead of loading synchronously, so callers
        /// return at once.
        /// </summary>
        public void RflShipmentDetails()
        {
            refillShipmentDetails.Enabled = true;
        }







        public void UpdateControlsVisibility(BrirenexShipmentsContextlUIConfig UIConfig)
        {
        }


        /// <summary>
        /// Disables (Block true) or re-enables the filter grid and the shipment grid around a list
        /// refill; ProcessMessage calls it with false on both success and failure.
        /// </summary>
        void UIBlockOnRfl(bool Block)
        {
            indexFiltersGrid.Enabled = !Block;


            OneLineShipmentsGrid.Enabled = !Block;



            // DoEvents processes pending window messages so the new enabled state is painted
            // immediately; it can also dispatch queued user input and timer ticks before this
            // method returns.
            Application.DoEvents();
        }



        /// <summary>
        /// Shows or hides the COD value column according to the profile; profile must be non-null,
        /// and a null UIModuleConfig leaves the column as it is.
        /// </summary>
        public void UpdateUI()
        {
            if (profile.UIModuleConfig != null)
            {
                colCodValue.Visible = profile.UIModuleConfig.ShowCod;
            }
        }







        /// <summary>
        /// Takes all four restriction sets or none: if any is null, nothing is stored or applied.
        /// The obligations and documents sets are stored for reuse by RefillShipmentDetails,
        /// ProfileChanged and ProcessMessage, the schedule set is only stored here, and the
        /// shipment set is applied to the toolbar at once.
        /// </summary>
        public void EnforceUiRestrictions(
            ShipmentScheduleUiRestrictions ShipmentScheduleUiRestrictions,
            ShipmentObligationsUiRestrictions ShipmentObligationsUiRestrictions,
            ShipmentDocumentsUiRestrictions ShipmentDocumentsUiRestrictions,
            ShipmentUiRestrictions ShipmentUiRestrictions)
        {
            if ((ShipmentScheduleUiRestrictions == null) ||
                (ShipmentObligationsUiRestrictions == null) ||
                (ShipmentDocumentsUiRestrictions == null) ||
                (ShipmentUiRestrictions == null))
            {
                return;
            }



            shipmentScheduleUiRestrictions = ShipmentScheduleUiRestrictions;
            shipmentObligationsUiRestrictions = ShipmentObligationsUiRestrictions;
            shipmentDocumentsUiRestrictions = ShipmentDocumentsUiRestrictions;

            EnforceUiRestrictions(ShipmentUiRestrictions);
        }
        /// <summary>
        /// Maps each Hide flag to a bar item, true giving Never and false giving Always, so a later
        /// call with cleared flags makes items visible again. A null argument leaves every item
        /// unchanged.
        /// </summary>
        public void EnforceUiRestrictions(
            ShipmentUiRestrictions Restrictions)
        {
            if (Restrictions == null)
            {
                return;
            }


            btnNewShipment.Visibility = Restrictions.HideShipmentNew ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCopyShipment.Visibility = Restrictions.HideShipmentCopy ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnEditShipment.Visibility = Restrictions.HideShipmentEdit ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnExecTransportSchema.Visibility = Restrictions.HideShipmentExecTransportSchema ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnSelectAlternativeForDelivery.Visibility = Restrictions.HideSelectAlternativeForDelivery ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnMakeShipmentConformation.Visibility = Restrictions.HideShipmentConformationMake ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnShowChangeHistory.Visibility = Restrictions.HideShipmentHistoryShow ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnCourierConsolidationSubMenu.Visibility = Restrictions.HideCourierConsolidationSubMenu ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnReattachShipmentToCourierConsolidation.Visibility = Restrictions.HideShipmentToCourierConsolidationReattach ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnAdditionalActionSubMenu.Visibility = Restrictions.HideAdditionalActionSubMenu ? BarItemVisibility.Never : BarItemVisibility.Always;


            // process_1_Popup_BeforePopup later recomputes the visibility of btnCancelShipment,
            // btnActivateShipment, btnConfirmationAnnexCreate and btnCourierConsolidationSubMenu
            // from the current shipment whenever that popup opens with a current row, replacing
            // the values set here.
            btnCancelShipment.Visibility = Restrictions.HideShipmentCancel ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnActivateShipment.Visibility = Restrictions.HideShipmentActivate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnShipmentConfirmBack.Visibility = Restrictions.HideShipmentConfirmBack ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnShipmentClose.Visibility = Restrictions.HideShipmentClose ? BarItemVisibility.Never : BarItemVisibility.Always;


            btnDocumentsSubMenu.Visibility = Restrictions.HideDocumentsSubMenu ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateCmr.Visibility = Restrictions.HideCmrCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateInternalBill.Visibility = Restrictions.HideInternalBillCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateCesia.Visibility = Restrictions.HideCesiaCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateShipmentWaybill.Visibility = Restrictions.HideShipmentWaybillCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateBol.Visibility = Restrictions.HideShipmentBolCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreateFbl.Visibility = Restrictions.HideShipmentFblCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnLoadingOrderCreate.Visibility = Restrictions.HideShipmentLoadingOrderCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnConfirmationAnnexCreate.Visibility = Restrictions.HideShipmentConformationAnnexCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnBelmelorBillCreate.Visibility = Restrictions.HideShipmentBelmelorBolCreate ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnBlockUnblockSubMenu.Visibility = Restrictions.HideBlockUnblockSubMenu ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnSetBlocking.Visibility = Restrictions.HideShipmentBlock ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnResetBlocking.Visibility = Restrictions.HideShipmentUnblock ? BarItemVisibility.Never : BarItemVisibility.Always;
        }




        /// <summary>
        /// Receives list refill results. Both the short and the service-qualified texts are
        /// accepted for success and for failure; any other text is ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {
                switch (MessageText)
                {
                    case "shipment list RFL OK":
                    case "welnerio.Services.BrirenexService: shipment list refill OK":
                    {
                        waitPlease.HidePP();
                        UIBlockOnRfl(false);

                        // MessageContent must be a List<ShipmentContainer>; anything else leaves
                        // xSis1 null, the loop throws and the outer handler logs it, after the
                        // wait popup and grids have already been released.
                        List<ShipmentContainer> xSis1 = MessageContent as List<ShipmentContainer>;


                        foreach (ShipmentContainer cs in xSis1)
                        {
                            try
                            {
                                // Each shipment's status is formatted with the filter item stored
                                // under its SiId in shipmentIndexFilters; a missing key or a
                                // formatting error skips only that shipment.
                                IndexValueFilterItem lIvFi = shipmentIndexFilters[cs.SiId];
                                service.FormatStatusAsString(cs, lIvFi);
                            }
                            catch { }
                        }


                        shipmentsBindingSource.DataSource = xSis1;


                        // With no rows there is no current shipment, so RefillShipmentDetails
                        // would return early and leave the previous shipment's details on screen;
                        // each detail control is cleared here instead, with restrictions reapplied
                        // to finances and documents.
                        if (xSis1.Count == 0)
                        {
                            if (shipmentRequestDataControl != null)
                            {
                                shipmentRequestDataControl.ResetDataSource();
                            }

                            if (shipmentFinancesControl != null)
                            {
                                shipmentFinancesControl.ResetDataSource();
                                shipmentFinancesControl.EnforceUiRestrictions(shipmentObligationsUiRestrictions);
                            }

                            if (shipmentDocumentsControl != null)
                            {
                                shipmentDocumentsControl.ResetDataSource();
                                shipmentDocumentsControl.EnforceUiRestrictions(shipmentDocumentsUiRestrictions);
                            }

                            if (shipmentReferencesControl != null)
                            {
                                shipmentReferencesControl.ResetDataSource();
                            }

                            if (shipmentTransportUnitsControl != null)
                            {
                                shipmentTransportUnitsControl.ResetDataSource();
                            }

                            if (shipmentAdditionalDataControl != null)
                            {
                                shipmentAdditionalDataControl.ResetDataSource();
                            }

                            if (shipmentCustomsDocumentsControl != null)
                            {
                                shipmentCustomsDocumentsControl.ResetDataSource();
                            }
                        }




                        // Refocuses the shipment selected before the refill. LocateByValue returns
                        // Int32.MinValue when no row has that ShipmentId, for example when it is
                        // no longer in the list, and focus is then left where the grid put it.
                        if (currentShipmentId > 0)
                        {
                            try
                            {
                                int r = OneLineShipmentsView.LocateByValue("ShipmentId", currentShipmentId);

                                if (r != Int32.MinValue)
                                {
                                    // The grid becomes the active control before the row handle is
                                    // set, and MakeRowVisible scrolls the located row into view.
                                    this.ActiveControl = OneLineShipmentsGrid;
                                    OneLineShipmentsView.FocusedRowHandle = r;
                                    OneLineShipmentsView.MakeRowVisible(r);
                                }
                            }
                            catch { }
                        }


                        break;
                    }



                    // On failure only the wait popup and grids are released;
                    // shipmentsBindingSource keeps the previous list.
                    case "welnerio.Services.BrirenexService: shipment list refill FAILED":
                    case "shipment list RFL FAILED":
                    {
                        waitPlease.HidePP();
                        UIBlockOnRfl(false);
                        break;
                    }
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Turning the timer off and on restarts its interval, so fast row changes such as arrowing
        /// through the grid end in a single details load after the last change.
        /// </summary>
        private void ShipmentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            refillShipmentDetails.Enabled = false;
            refillShipmentDetails.Enabled = true;
        }
        /// <summary>
        /// The timer is stopped first so each start acts as a one-shot; RefillShipmentDetails then
        /// runs once per burst of changes.
        /// </summary>
        private void RefillShipmentDetails_Tick(object sender, EventArgs e)
        {
            refillShipmentDetails.Enabled = false;
            RefillShipmentDetails();
        }

        private void BtnExecTransportSchema_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetShipmentSchedule();
        }

        /// <summary>
        /// Closing is cancelled and the panel hidden instead, so it keeps its docking and can be
        /// shown again; the message receiver, if any, is told the filter panel was hidden.
        /// </summary>
        private void dockPanel1_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
            dockPanel1.Hide();
            if (formConfig.MessageReceiver != null)
            {
                formConfig.MessageReceiver.ProcessMessage("ShipmentsManagerControl: filter panel hided", null, this);
            }
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowShipmentPopupMenu();
        }

        /// <summary>
        /// Both column-header and row menus open the shipment popup; other grid menu types do not.
        /// </summary>
        private void OneLineShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            { 
                ShowShipmentPopupMenu();
            }
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            { 
                ShowShipmentPopupMenu();
            }
        }

        private void btnEditShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditShipment();
        }

        /// <summary>
        /// Stopped before Refill runs, so one burst of filter edits causes one refill.
        /// </summary>
        private void applyFilter_Tick(object sender, EventArgs e)
        {
            applyFilter.Enabled = false;
            Refill();
        }

        /// <summary>
        /// Restarts the filter timer on each cell edit, so toggling several cells triggers a single
        /// Refill after the last edit.
        /// </summary>
        private void shipmentFiltersView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            applyFilter.Enabled = false;
            applyFilter.Enabled = true;
        }




        private void shipmentFiltersBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same restart pattern as the filter view, sharing the applyFilter timer, so edits in both
        /// views collapse into one Refill.
        /// </summary>
        private void shipmentStatusesView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            applyFilter.Enabled = false;
            applyFilter.Enabled = true;
        }

        /// <summary>
        /// Recomputes context-menu items from the current shipment each time the popup is about to
        /// open; with no current row the items keep their last state, and an error part-way leaves
        /// the remaining items as they were.
        /// </summary>
        private void process_1_Popup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ShipmentContainer sc = shipmentsBindingSource.Current as ShipmentContainer;
                if (sc == null)
                {
                    return;
                }

                // Each HasIndex call asks the service whether the shipment carries the given index
                // entry, with the literal passed exactly as written.
                btnConfirmationAnnexCreate.Visibility = (service.HasIndex(sc, "0502-AR|PEN^") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;


                btnExecTransportSchema.Enabled = service.HasIndex(sc, "0098-TsVerificationPassed");
                // Activate and Cancel exclude each other: a shipment with the canceled index shows
                // only Activate, any other shows only Cancel.
                btnActivateShipment.Visibility = (service.HasIndex(sc, "0020-MasterStatus-Canceled") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCancelShipment.Visibility = (service.HasIndex(sc, "0020-MasterStatus-Canceled") == true) ? BarItemVisibility.Never : BarItemVisibility.Always;


                // Hidden first, then shown only if some index item whose name starts with the
                // 0109-Rh- prefix has the value CIN; for example items named 0109-Rh-1 with value
                // ABC and 0109-Rh-2 with value CIN make it visible.
                btnCourierConsolidationSubMenu.Visibility = BarItemVisibility.Never;
                IndexProcessor lProcIdx = new IndexProcessor(Misc.Normalize(sc.ShipmentIndex));

                if (lProcIdx.HasIndex("0109-Rh-"))
                {
                    foreach (IndexItem i in lProcIdx.Items.Where(w => w.Name.StartsWith("0109-Rh-")).ToList())
                    {
                        if (i.Value == "CIN")
                        {
                            btnCourierConsolidationSubMenu.Visibility = BarItemVisibility.Always;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void btnCancelShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShipmentCancel();
        }

        private void btnActivateShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShipmentCancelBack();
        }


        #region DragDrop OneLineShipmentsGrid

        /// <summary>
        /// Accepts any dragged data as a copy; the payload is not inspected until the drop.
        /// </summary>
        private void OneLineShipmentsGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Forwards the dropped Unicode text unchanged to the message receiver under the DragDrop
        /// message; with no receiver the drop does nothing.
        /// </summary>
        private void OneLineShipmentsGrid_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (formConfig.MessageReceiver != null)
                {
                    formConfig.MessageReceiver.ProcessMessage("DragDrop", e.Data.GetData(System.Windows.DataFormats.UnicodeText), this);
                }
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, false);
            }
        }

        /// <summary>
        /// Starts a drag of the selected shipments when the mouse moves with the left button down
        /// over a row cell or row indicator. The payload is Shipments: followed by comma-separated
        /// ids, so selected ids 12 and 57 give Shipments:12,57. The drag begins on the first
        /// qualifying move, with no distance threshold.
        /// </summary>
        private void OneLineShipmentsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }

                DevExpress.XtraGrid.GridControl xGridControl = sender as DevExpress.XtraGrid.GridControl;
                if (xGridControl == null)
                {
                    return;
                }


                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo xInfo = xGridControl.GetViewAt(e.Location).CalcHitInfo(e.Location) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (xInfo != null)
                {
                    if (xInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator ||
                        xInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                    {
                        List<ShipmentContainer> ss = GetSelectedShipments();
                        string sIds = string.Join(",", ss.Select(s => s.ShipmentId.ToString()).ToArray());
                        // DoDragDrop runs a modal drag loop and returns only when the drop
                        // completes or is cancelled.
                        OneLineShipmentsGrid.DoDragDrop(string.Format("Shipments:{0}", sIds), DragDropEffects.Copy);
                    }
                }
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, false);
            }
        }

        #endregion


        private void btnPlanForTripOnLine1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                List<int> sIds = GetSelectedShipments().Select(s => s.ShipmentId).ToList();
                formConfig.MessageReceiver.ProcessMessage("Plan for course 1", sIds, this);
            }
            catch (Exception exc)
            {
                formConfig.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }

    }
}
