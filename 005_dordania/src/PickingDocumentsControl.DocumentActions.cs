/*
 * Drives the picking-document screen of the control: it shows the current document's details,
 * opens the editor dialogs and runs single and batch commands against the remote service. The
 * selected document is read from documentsBindingSource.Current, and every request carries the
 * session key from mainForm and role.Key. Each service call follows the same pattern inside a
 * using block: send a command, log and stop on a null response, and stop when LogAldedorResponse
 * returns a positive count. Where the response carries a payload, it is also checked for null
 * before use. Exceptions are caught and passed to the main form's logger. Nearly every action that
 * can change server state ends by calling Refill, so the lists are reloaded after each dialog or
 * command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using dordania.Editors;
using dordania.Movement.Out.Reservation;
using dordania.AdditionalForms;
using dordania.Utils;
using dordania.PartialShipping;

using welnerio;
using welnerio.Utils;

using enolasoapclient.AldedorSvc;

namespace dordania
{
    public partial class PickingDocumentsControl : XtraUserControl
    {
        #region документи за експедиция

        /// <summary>
        /// Rebuilds the detail area for the selected document with up to three service calls. The
        /// first loads partial-dispatch protocols and runs only for partially dispatched documents.
        /// The second loads shipping packages and runs only for the outbound schema. The last loads
        /// the document's items. Any early return inside a try block skips every later step, so a
        /// failed protocol load still leaves the item list to be fetched, but a failed package load
        /// leaves the item list unchanged.
        /// </summary>
        private void RefillDocumentItems()
        {
            PickingDocumentContainer document = documentsBindingSource.Current as PickingDocumentContainer;

            // With no selection only the item list is cleared; protocols, packages, buttons and
            // tab visibility keep their previous state.
            if (document == null)
            {
                documentItemsBindingSource.Clear();
                return;
            }

            // A partially dispatched document shows its dispatch protocols and the
            // dispatched-quantity column, and its whole-document ship buttons are disabled.
            if (document.PartiallyDispatched)
            {
                try
                {
                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        // Sends only the document id with the ItemsForDocument command to get the
                        // document's protocols.
                        WMS_PartialDispatchControlResponse response = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),

                            RoleKey = role.Key,

                            Command = PartialDispatchControlCommandTypes.ItemsForDocument,

                            PickingDocumentId = document.PickingDocumentId
                        });

                        if (response == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }

                        // A positive return from LogAldedorResponse is treated as a reason to
                        // stop, so nothing from this response is bound.
                        if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        {
                            return;
                        }

                        // Protocols must be non-null even when the response itself is present; a
                        // null list is reported as the second kind of missing result.
                        if (response.Protocols == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            return;
                        }

                        // Maps each protocol's status to the display name shown in the grid.
                        Dictionary<PartialDispatchProtocolStatusTypes, string> statuses = LookupResolverFactory.GetPartialDispatchProtocolStatusTypes();

                        foreach (PartialDispatchProtocolContainer c in response.Protocols)
                        {
                            // The dictionary indexer throws KeyNotFoundException for a status
                            // missing from the lookup, which aborts the loop and is logged by the
                            // catch below, leaving the protocol list unbound.
                            c.StatusName = statuses[c.Status];

                            if (c.Items != null)
                            {
                                // Drops zero-quantity lines from each protocol, so items with
                                // quantities 5, 0 and 3 leave 5 and 3; protocols without an item
                                // list are left as they are.
                                c.Items.RemoveAll(w => w.Quantity == 0);
                            }
                        }

                        partialDispatchProtocolsBindingSource.DataSource = response.Protocols;
                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                }

                // These control states are set after the try block, so they apply even when the
                // protocol request failed and was logged.
                btnShipDocument.Enabled = false;
                btnCreateShippingDocument.Enabled = false;
                xtraTabPage3.PageVisible = true;
                colQuantityDispatched.Visible = true;
            }
            else
            {
                // For a document that is not partially dispatched, stale protocols from a previous
                // selection are cleared and the ship buttons are enabled again.
                partialDispatchProtocolsBindingSource.Clear();
                btnShipDocument.Enabled = true;
                btnCreateShippingDocument.Enabled = true;
                xtraTabPage3.PageVisible = false;
                colQuantityDispatched.Visible = false;
            }
            
            // Format rules Format0 and Format1 are active only while the document is Created or
            // Reserved; the rules are looked up by name, so renaming them in the grid designer
            // breaks this lookup.
            if (document.Status != PickingDocumentHistoryStatusTypes.Created
                && document.Status != PickingDocumentHistoryStatusTypes.Reserved)
            {
                documentBodyView.FormatRules["Format0"].Enabled = false;
                documentBodyView.FormatRules["Format1"].Enabled = false;
            }
            else
            {
                documentBodyView.FormatRules["Format0"].Enabled = true;
                documentBodyView.FormatRules["Format1"].Enabled = true;
            }


            // Format2 is active only in the four statuses from Started through Shipped; Created
            // and Reserved documents never have all three rules active together.
            if (document.Status == PickingDocumentHistoryStatusTypes.Started
                || document.Status == PickingDocumentHistoryStatusTypes.WaitingToBeShipped
                || document.Status == PickingDocumentHistoryStatusTypes.Shipping
                || document.Status == PickingDocumentHistoryStatusTypes.Shipped)
            {
                documentBodyView.FormatRules["Format2"].Enabled = true;
            }
            else
            {
                documentBodyView.FormatRules["Format2"].Enabled = false;
            }


            try
            {
                // The shipping-package tab exists only for the outbound processing schema; for any
                // other schema it is hidden, but its binding source keeps whatever it held before.
                if (document.PickingProcessingSchema == WarehousePickingProcessingSchema.OutboundSchema)
                {
                    xtraTabPage2.PageVisible = true;

                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        // Requests the shipping package items for this document by id.
                        WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),

                            RoleKey = role.Key,

                            Command = WmsDocumentControlCommandTypes.ShippingPackageItemsForWmsPickingDocument,

                            PickingDocumentId = document.PickingDocumentId
                        });

                        if (response == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }

                        // A positive count from LogAldedorResponse stops here, and the item
                        // request further down is never sent.
                        if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        {
                            return;
                        }

                        if (response.ShippingPackageItems == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            return;
                        }

                        // Binds the returned package list to the shipping-packages grid on the
                        // second tab page.
                        shippingPackagesBindingSource.DataSource = response.ShippingPackageItems;
                    }
                }
                else
                {
                    xtraTabPage2.PageVisible = false;
                }

                // The item request sends the whole document container rather than only its id, and
                // the server returns a container whose Items become the body grid's data.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ItemsWithWmsPickingDocument,

                        PickingDocumentContainer = document
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    // A missing container leaves the previously bound items on screen, because
                    // this binding source is cleared only when nothing is selected.
                    if (response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Only the Items list of the returned container is used; the rest of the
                    // returned container is not copied back into the selection.
                    documentItemsBindingSource.DataSource = response.PickingDocumentContainer.Items;
                }
            }
            catch (Exception ex)
            {
                // Any exception from either service call ends up here, after the tab visibility
                // for packages may already have been changed.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        #endregion

        #region НЕелектронни документи за доставка

        /// <summary>
        /// Reloads the paper documents panel for the selected document; the panel fetches by
        /// document id itself.
        /// </summary>
        private void RefillPaperDocuments()
        {
            PickingDocumentContainer document = documentsBindingSource.Current as PickingDocumentContainer;

            // Without a selection the panel keeps its previous contents rather than being cleared.
            if (document == null)
            {
                return;
            }

            pickingDocumentPaperControl.Refill(document.PickingDocumentId);
        }
        #endregion

        #region резервиране

        /// <summary>
        /// Public entry point that asks the server to reserve the given document by id. A null
        /// argument throws inside the try and is only logged.
        /// </summary>
        public void ReservePickingDocument(PickingDocumentContainer Document)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ReservePickingDocument,

                        PickingDocumentId = Document.PickingDocumentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    // The lists are reloaded only after the server response passes the log check,
                    // so a rejected reservation leaves the screen as it was.
                    Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Opens the manual reservation dialog for the selected document.
        /// </summary>
        private void ReserveManualPickingDocument()
        {
            PickingDocumentContainer document = documentsBindingSource.Current as PickingDocumentContainer;

            if (document == null)
            {
                return;
            }

            using (PickingDocumentReserveManualForm form = new PickingDocumentReserveManualForm(mainForm, role, document))
            {
                form.ShowDialog();
                // Refill runs whatever the dialog result, so cancelling the dialog still reloads
                // the lists.
                Refill();
            }
        }
        #endregion

        #region Създаване на нов документ за експедиция
        /// <summary>
        /// Opens the 0101 editor with no document, for creating a new document, and reloads the
        /// lists afterwards regardless of the dialog result; EditDocument reuses the same editor
        /// for existing Live documents whose reservation schema is undetermined and whose status is
        /// Created.
        /// </summary>
        public void NewTradeDocumentA()
        {
            try
            {
                using (PickingDocumentEditor0101 form = new PickingDocumentEditor0101(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates through the 0102 editor, which EditDocument opens for Live documents whose
        /// reservation schema is inherited from the trade document.
        /// </summary>
        public void NewTradeDocumentB()
        {
            try
            {
                using (PickingDocumentEditor0102 form = new PickingDocumentEditor0102(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates a correction document through the 0202 editor, which EditDocument opens for
        /// every Correction document.
        /// </summary>
        public void NewCorrectionDocument()
        {
            try
            {
                using (PickingDocumentEditor0202 form = new PickingDocumentEditor0202(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates a transfer document through the 0301 editor, matched in EditDocument to
        /// transfers whose reservation schema is undetermined.
        /// </summary>
        public void NewTransferDocumentA()
        {
            try
            {
                using (PickingDocumentEditor0301 form = new PickingDocumentEditor0301(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates a transfer document through the 0302 editor, matched in EditDocument to
        /// transfers whose reservation schema is inherited from the trade document.
        /// </summary>
        public void NewTransferDocumentB()
        {
            try
            {
                using (PickingDocumentEditor0302 form = new PickingDocumentEditor0302(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates a scrap document through the 0402 editor, the only editor EditDocument opens for
        /// Scrap documents.
        /// </summary>
        public void NewScrapDocument()
        {
            try
            {
                using (PickingDocumentEditor0402 form = new PickingDocumentEditor0402(mainForm, role, config, roleConfig))
                {
                    form.ShowDialog();
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        #endregion

        #region Редактиране на избран документ за експедиция

        /// <summary>
        /// Picks the editor for the selected document from its purpose and reservation schema, then
        /// reloads the lists. Unlike the creation methods, it has no try block, so exceptions from
        /// the editors reach the caller.
        /// </summary>
        public void EditDocument()
        {
            PickingDocumentContainer document = documentsBindingSource.Current as PickingDocumentContainer;

            if (document == null)
            {
                return;
            }

            // Combinations not handled below, such as a Scrap document with an undetermined
            // schema, open no dialog but still reach the Refill at the end.
            switch (document.DocumentPurpose)
            {
                case WmsDocumentPurposeTypes.Live:

                    // For Live documents with an undetermined schema, a Created document opens the
                    // 0101 editor used for creation, and any later status opens 0103.
                    if (document.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.Undetermined)
                    {
                        if (document.Status == PickingDocumentHistoryStatusTypes.Created)
                        {
                            using (PickingDocumentEditor0101 form = new PickingDocumentEditor0101(mainForm, role, config, roleConfig, document))
                            {
                                form.ShowDialog();
                            }
                        }
                        else
                        {
                            using (PickingDocumentEditor0103 form = new PickingDocumentEditor0103(mainForm, role, config, roleConfig, document))
                            {
                                form.ShowDialog();
                            }
                        }
                    }

                    // The two schema checks are separate ifs, not an else branch, and each reads
                    // the schema again after any dialog opened by the first has closed.
                    if (document.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.InheritedFromTradeDocument)
                    {
                        using (PickingDocumentEditor0102 form = new PickingDocumentEditor0102(mainForm, role, config, roleConfig, document))
                        {
                            form.ShowDialog();
                        }
                    }

                    break;

                // Correction documents always use the 0202 editor, whatever their reservation
                // schema.
                case WmsDocumentPurposeTypes.Correction:

                    using (PickingDocumentEditor0202 form = new PickingDocumentEditor0202(mainForm, role, config, roleConfig, document))
                    {
                        form.ShowDialog();
                    }

                    break;

                // Transfer documents follow the same schema split as Live ones, using 0301 and
                // 0302, but with no status check.
                case WmsDocumentPurposeTypes.Transfer:

                    if (document.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.Undetermined)
                    {
                        using (PickingDocumentEditor0301 form = new PickingDocumentEditor0301(mainForm, role, config, roleConfig, document))
                        {
                            form.ShowDialog();
                        }
                    }

                    if (document.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.InheritedFromTradeDocument)
                    {
                        using (PickingDocumentEditor0302 form = new PickingDocumentEditor0302(mainForm, role, config, roleConfig, document))
                        {
                            form.ShowDialog();
                        }
                    }

                    break;

                // Scrap documents open an editor only when the schema is inherited from the trade
                // document.
                case WmsDocumentPurposeTypes.Scrap:

                    if (document.ReservationSchema == WmsPickingDocumentReservationSchemaTypes.InheritedFromTradeDocument)
                    {
                        using (PickingDocumentEditor0402 form = new PickingDocumentEditor0402(mainForm, role, config, roleConfig, document))
                        {
                            form.ShowDialog();
                        }
                    }

                    break;
            }

            Refill();
        }
        #endregion

        #region групови операции
        /// <summary>
        /// Collects the documents in the grid's data rows, in display order; DataRowCount counts
        /// only the rows left after the current filter, so hidden documents are not included.
        /// </summary>
        private List<PickingDocumentContainer> GetFiltered()
        {
            List<PickingDocumentContainer> ret = new List<PickingDocumentContainer>();

            for (int ri = 0; ri < DocumentHeadersView.DataRowCount; ri++)
            {
                // The as cast puts null into the list for a row that is not a
                // PickingDocumentContainer, instead of throwing.
                PickingDocumentContainer po = DocumentHeadersView.GetRow(ri) as PickingDocumentContainer;
                ret.Add(po);
            }

            return ret;
        }

        /// <summary>
        /// Returns the documents for the grid's selected row handles. This is the grid's row
        /// selection, not the IsChecked flag set by SelectAll and ClearSelection.
        /// </summary>
        private List<PickingDocumentContainer> GetSelected()
        {
            List<PickingDocumentContainer> ret = new List<PickingDocumentContainer>();

            foreach (int ri in DocumentHeadersView.GetSelectedRows())
            {
                ret.Add(DocumentHeadersView.GetRow(ri) as PickingDocumentContainer);
            }

            return ret;
        }

        /// <summary>
        /// Each batch method below takes the current grid selection and returns at once when it is
        /// empty. Otherwise it passes the selection to the multi-document form with one action. It
        /// reloads the lists after the form closes, whatever the dialog result.
        /// </summary>
        public void MultipleReserve()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // The final false argument is shared by Reserve, DummyControl, Ship, Cancel and
            // Activate; only Dispatch and UndoDispatch pass true.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.Reserve, false))
            {
                form.ShowDialog();
                Refill();
            }
        }

        public void MultipleControl()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // Runs the DummyControl action over the selected documents.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.DummyControl, false))
            {
                form.ShowDialog();
                Refill();
            }
        }

        public void MultipleShip()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // Ships all selected documents through the multi-document form.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.Ship, false))
            {
                form.ShowDialog();
                Refill();
            }
        }

        public void MultipleCancel()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // Cancels the selected documents as a batch; unlike CancelDocument, no confirmation is
            // asked here.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.Cancel, false))
            {
                form.ShowDialog();
                Refill();
            }
        }

        public void MultipleActivate()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // Activates the selected documents through the multi-document form.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.Activate, false))
            {
                form.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// Dispatching needs a task queue chosen first, so a queue-selection dialog runs before the
        /// multi-document form.
        /// </summary>
        public void MultipleDispatch()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            WmsTaskQueueContainer selectedWmsTaskQueue = null;

            using (SelectWmsTaskQueue form = new SelectWmsTaskQueue(mainForm, role))
            {
                // Closing the queue dialog with anything but OK, or with no queue picked, aborts
                // without opening the form or reloading.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                selectedWmsTaskQueue = form.GetSelected();

                if (selectedWmsTaskQueue == null)
                {
                    return;
                }
            }

            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.Dispatch, true))
            {
                // The queue id is assigned before ShowDialog so that it is already set when the
                // form runs its action.
                form.WmsTaskQueueId = selectedWmsTaskQueue.WmsTaskQueueId;

                form.ShowDialog();
                Refill();
            }
        }

        public void MultipleUndoDispatch()
        {
            List<PickingDocumentContainer> selected = GetSelected();

            if (selected.Count == 0)
            {
                return;
            }

            // Undoing a dispatch needs no queue; only the selection and the UndoDispatch action
            // are passed.
            using (PickingDocumentMultyForm form = new PickingDocumentMultyForm(mainForm, role, selected, PickingDocumentMultyForm.FormAction.UndoDispatch, true))
            {
                form.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// Marks every document that passes the current filter as checked; rows hidden by the
        /// filter keep their flag.
        /// </summary>
        public void SelectAll()
        {
            foreach (PickingDocumentContainer document in GetFiltered())
            {
                document.IsChecked = true;
            }

            // ResetBindings(false) raises a list reset so the grid reads the changed IsChecked
            // values again; the false means the schema of the bound items has not changed.
            documentsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Clears the check mark on every filtered document, leaving rows hidden by the filter
        /// untouched.
        /// </summary>
        public void ClearSelection()
        {
            foreach (PickingDocumentContainer document in GetFiltered())
            {
                document.IsChecked = false;
            }

            documentsBindingSource.ResetBindings(false);
        }
        #endregion

        #region анулиране, активиране, експедиране
        /// <summary>
        /// Cancels the document under the cursor, after the confirmation that CancelDocument asks
        /// for.
        /// </summary>
        private void CancelCurrentDocument()
        {
            PickingDocumentContainer document = documentsBindingSource.Current as PickingDocumentContainer;

            if (document == null)
            {
                return;
            }

            CancelDocument(document);
        }

        private void CancelDocument(PickingDocumentContainer Document)
        {
            try
            {
                // The prompt shows the number, short date and customer, and anything but Yes
                // leaves without contacting the server.
                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на документ {0} от дата {1} за клиент {2}. Моля потвърдете.",
                                                      Document.DocumentNumber,
                                                      Document.DocumentDate.ToShortDateString(),
                                                      Document.CustomerName),
                                        "Анулиране на документ",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Sends the cancel command with only the document id.
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.CancelPickingDocument,

                        PickingDocumentId = Document.PickingDocumentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на документ за експедиция", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                // Refill runs after the client's using block has closed, and only when the log
                // check passed.
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Asks the server to activate the given document. The lists are reloaded only after a
        /// response that passes the log check.
        /// </summary>
        private void ActivateDocument(PickingDocumentContainer Document)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ActivateWmsPickingDocument,

                        PickingDocumentId = Document.PickingDocumentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на документ за експедиция", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Ships the whole document in one command, following the same pattern as activation, with
        /// its own caption for the log.
        /// </summary>
        private void ShipDocument(PickingDocumentContainer Document)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ShipWmsPickingDocument,

                        PickingDocumentId = Document.PickingDocumentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Експедиране на документ", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Partial shipping is done in two steps: a protocol is first created on the server, and
        /// then the partial shipping form works on that protocol.
        /// </summary>
        private void ShipDocumentPartial(PickingDocumentContainer Document)
        {
            try
            {
                // Declared outside the using block so the protocol outlives the service client
                // that created it.
                PartialDispatchProtocolContainer protocol = null;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_PartialDispatchControlResponse response = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),

                        RoleKey = role.Key,

                        Command = PartialDispatchControlCommandTypes.CreateProtocol,

                        PickingDocumentId = Document.PickingDocumentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Експедиране на документ", response.Log, true) > 0)
                    {
                        return;
                    }

                    // A response without a protocol stops the method before any form is opened.
                    if (response.Protocol == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    protocol = response.Protocol;
                }

                // The form gets both the document and the new protocol; Refill runs after it
                // closes whatever its result, so a protocol created but left unused still shows up
                // in the reloaded lists.
                using (PartialShippingForm form = new PartialShippingForm(mainForm, role, Document, protocol, config))
                {
                    form.ShowDialog();
                    Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        #endregion
    }
}
