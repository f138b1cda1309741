/*
 * Runs the shipping-side actions of the picking documents control. Each action reads the current
 * picking document, and for some the current protocol or package, from a binding source, then
 * opens a modal form or sends one command to the warehouse service and reloads the lists. Service
 * calls follow one pattern: open an IenolasvcClient, send the session key, the role key and a
 * command, log an error on a null response, stop when LogAldedorResponse returns more than zero,
 * and otherwise use the result and call Refill. Changing the row selection shows or hides a
 * multi-row action group through messageReceiver. Changing the current row restarts the
 * DetailsRefresh timer, whose tick reloads the detail lists. Exceptions are logged through the
 * main form's logger, or silently dropped for a few known types, and are not rethrown.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Excel;
using welnerio.Services;
using welnerio.Utils;
using dordania.AdditionalForms;
using dordania.Controllers;
using dordania.Editors;
using dordania.Picking;
using System;
using System.Linq;

namespace dordania
{
    public partial class PickingDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the counting form that matches the current document's processing schema as a modal
        /// dialog, then reloads the document list. Any exception, including one thrown from inside
        /// a form, is logged here.
        /// </summary>
        private void CountDocument()
        {
            try
            {
                var document = documentsBindingSource.Current as PickingDocumentContainer;
                if (document == null) return;

                // A schema that matches none of the three cases opens no form, but Refill below
                // still runs.
                switch (document.PickingProcessingSchema)
                {
                    case WarehousePickingProcessingSchema.SelectFromDocument:
                        {
                            using (var form = new Picking.PickingByDocumentSimpleForm(mainForm, role, roleConfig, document))
                            {
                                form.ShowDialog();
                            }

                        }
                        break;

                    case WarehousePickingProcessingSchema.ScanFromDocument:
                        {
                            using (var form = new Picking.PickingByDocumentScanForm(mainForm, role, roleConfig, document))
                            {
                                form.ShowDialog();
                            }
                        }
                        break;

                    case WarehousePickingProcessingSchema.PickAndPack:
                        {
                            using (var form = new Picking.PickingAndPackingByDocumentScanForm(mainForm, role, roleConfig, document))
                            {
                                form.ShowDialog();
                            }
                        }
                        break;
                }

                // Runs after the dialog closes, whatever its result, so the list shows any counts
                // saved in the form.
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Always hides the group first and shows it again only for two or more selected rows. For
        /// example, 1 selected row leaves it hidden and 3 rows show it. It is called from
        /// DocumentHeadersView_SelectionChanged.
        /// </summary>
        private void UpdateManyActionsGroup()
        {
            int selectedRowsCount = DocumentHeadersView.GetSelectedRows().Count();
            HideMultyActionsGroup();
            if (selectedRowsCount > 1)
            {
                ShowMultyActionsGroup();
            }
        }
 
        /// <summary>
        /// Does nothing when no messageReceiver is set. The message name is handled by the
        /// receiver, and the other two arguments are passed as null.
        /// </summary>
        private void ShowMultyActionsGroup()
        {
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("ShowPdManyActionsGroup", null, null);                
            }
        }

        private void HideMultyActionsGroup()
        {
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("HidePdManyActionsGroup", null, null);                
            }
        }

        /// <summary>
        /// Cancels the current partial dispatch protocol of the current document. It needs both a
        /// current document and a current protocol, and it asks for Yes/No confirmation. Any answer
        /// other than Yes returns before the service is contacted.
        /// </summary>
        private void CancelPartialShippingProtocol()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            var protocol = partialDispatchProtocolsBindingSource.Current as PartialDispatchProtocolContainer;
            if (protocol == null) return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте анулиране на протокол за частично експедиране от дата {0} по документ за експедиране {1} за клиент {2}. Моля потвърдете.", 
                protocol.ProtocolDate.ToString("dd/MM/yyyy HH:mm"), 
                document.DocumentNumber, 
                document.CustomerName), "Анулиране на протокол за частично експедиране", System.Windows.Forms.MessageBoxButtons.YesNo, 
                System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    // Sends the UndoPartialEntityGoods command, which names only the protocol id;
                    // the document only feeds the confirmation text.
                    var response = serviceClient.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = PartialDispatchControlCommandTypes.UndoPartialEntityGoods,
                        PartialDispatchProtocolId = protocol.PartialDispatchProtocolId
                    });
                    // The "(1)" suffix marks which server reply was missing; other methods use
                    // "(2)" to "(4)" for later checks.
                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    // A result above zero from LogAldedorResponse ends the method without Refill,
                    // so the lists keep their old contents.
                    if (mainForm.GetLogger().LogAldedorResponse("Експедиране на документ", response.Log) > 0) return;
                    Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Prints the current partial dispatch protocol through WmsPickupProtocolController. A
        /// ControllApiException ends the method without logging, while every other exception is
        /// logged.
        /// </summary>
        private void PrintPartialProtocol()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            var protocol = partialDispatchProtocolsBindingSource.Current as PartialDispatchProtocolContainer;
            if (protocol == null) return;

            try
            {
                var controller = new Controllers.WmsPickupProtocolController(mainForm, role);
                controller.PrintPartialProtocol(document, protocol, config);
            }
            catch(welnerio.Exceptions.ControllApiException)
            {                
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }


        /// <summary>
        /// Creates and shows the shipping paper document through PickingPaperDocumentsController,
        /// passing the flags true, false, false. It then reloads only the paper documents list, not
        /// the whole document list.
        /// </summary>
        private void CreateShippingDocument()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            var controller = new Picking.PickingPaperDocumentsController(mainForm, role, config);
            controller.CreateAndDisplayShippingDocument(document, true, false, false);

            RefillPaperDocuments();
        }

        /// <summary>
        /// Same flow as CreateShippingDocument, but builds the packing document.
        /// </summary>
        private void CreatePackingListSimple()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            var controller = new Picking.PickingPaperDocumentsController(mainForm, role, config);
            controller.CreateAndDisplayPackingDocument(document, true, false, false);

            RefillPaperDocuments();
        }

        /// <summary>
        /// Same flow again, using CreateAndDisplayPackingWithEuDocument.
        /// </summary>
        private void CreatePackingListPickAndPack()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            var controller = new Picking.PickingPaperDocumentsController(mainForm, role, config);
            controller.CreateAndDisplayPackingWithEuDocument(document, true, false, false);

            RefillPaperDocuments();
        }

        /// <summary>
        /// Works in two stages. First it sends CreatePackingList and, if the reply holds a live
        /// packing list, previews that and returns. Otherwise it picks a template and creates a
        /// picking list. A null reply or a logged error in the first stage ends the whole method.
        /// An exception in the first stage is only logged, and the method moves on to the second
        /// stage.
        /// </summary>
        private void CreatePickingList()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.CreatePackingList,
                        PickingDocumentId = document.PickingDocumentId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log) > 0) return;

                    if(response.PickingPaperDocuments == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // Keeps documents with no DelDate and of type PackingList. For example, a
                    // reply with one deleted and one live packing list plus an invoice gives a
                    // list of one.
                    var list = response.PickingPaperDocuments.Where(w => w.DelDate == null && w.PaperDocumentType == PickingPaperDocumentTypes.PackingList).ToList();
                    if (list.Count > 0)
                    {
                        var title = string.Format("Опаковъчен лист за документ {0}, клиент {1}", document.DocumentNumber, document.CustomerName);
                        // Only the first matching document is previewed, even when several pass
                        // the filter.
                        new Controllers.PaperDocumentController(mainForm, role).PreviewPickingPaperDocument(list[0].PickingPaperDocumentId, title, true, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }

            // Reached when the first stage found no live packing list, or threw.
            try
            {
                // Template choice: with no non-deleted XlsPickingDocument templates, or a null
                // Templates list, template stays "". With exactly one, it is used without asking.
                // With more than one, the user chooses; Cancel ends the method, and OK with no
                // selected item leaves "".
                var templates = (config.Templates != null) ? config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.XlsPickingDocument && w.DeletedAt == null).ToList() : new System.Collections.Generic.List<TemplateCatalogItem>();
                string template = "";
                if(templates.Count == 1)
                {
                    template = templates[0].TemplateUri;
                }
                else if(templates.Count > 1)
                {
                    using (var form = new TemplateCatalogItemSelectForm(templates))
                    {
                        if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                        var selected = form.GetSelectedItem();
                        if (selected != null)
                        {
                            template = selected.TemplateUri;
                        }
                    }
                }
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.CreatePickingList,
                        PickingDocumentId = document.PickingDocumentId,
                        PickingListTemplate = template
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log) > 0) return;

                    var title = string.Format("Лист за набиране по документ {0}, клиент {1}", document.DocumentNumber, document.CustomerName);
                    // Previews the picking list by the id the service returned. The flags differ
                    // from the packing list preview above (false, false instead of true, false).
                    new Controllers.PaperDocumentController(mainForm, role).PreviewPickingPaperDocument(response.PickingPaperDocumentId, title, false, false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Sends RecheckWarehouseShortage for the current document and reloads the list only when
        /// the reply logged no errors.
        /// </summary>
        private void RecheckWarehouseShortage()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.RecheckWarehouseShortage,
                        PickingDocumentId = document.PickingDocumentId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log) > 0) return;
                    Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Same request as RecheckWarehouseShortage, with the ConfirmWarehouseShortage command.
        /// </summary>
        private void ConfirmWarehouseShortage()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.ConfirmWarehouseShortage,
                        PickingDocumentId = document.PickingDocumentId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log) > 0) return;
                    Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Opens the shipment for the current document, creating one if needed. First it asks the
        /// service for an existing shipment by document; if one is found, the editor opens on the
        /// first and nothing is created. An exception here is logged and ends the method. Then it
        /// checks that the document has shipping data and a shipping template before it asks the
        /// service to create a shipment.
        /// </summary>
        private void CreateShipmentByPickingDocument()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_ShippingControl(new WMS_ShippingControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShippingControlCommandTypes.GetShipmentByPickingDocument,
                        PickingDocumentId = document.PickingDocumentId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Нова пратка", response.Log) > 0) return;

                    if(response.Shipments == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // An empty list, not null, means no shipment exists yet and leads to the
                    // creation path below.
                    if (response.Shipments.Count > 0)
                    {
                        EditShipment(response.Shipments[0]);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                return;
            }

            if(!document.HasShipping)
            {
                mainForm.GetLogger().LogError(string.Format("За документ {0} от дата {1} за клиент {2} не са попълнени транспортните параметри.", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.CustomerName));
                return;
            }
            // Normalizes the template on the bound document object itself: null becomes "" and
            // surrounding spaces are trimmed. So "  " becomes "" and is rejected just below.
            document.ShippingTemplate = (document.ShippingTemplate == null) ? "" : document.ShippingTemplate.Trim();
            if(document.ShippingTemplate.Length == 0)
            {
                mainForm.GetLogger().LogError(string.Format("За документ {0} от дата {1} за клиент {2} не е попълнен вида на транспорта.", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.CustomerName));
                return;
            }

            // The create command takes a list of document ids, so the single current id is wrapped
            // in a one-element list.
            var documentIds = new System.Collections.Generic.List<int>();
            documentIds.Add(document.PickingDocumentId);
            try
            {
                using (var serviceClient = new IenolasvcClient())
                {
                    // The trimmed shipping template string goes into TemplateCatalogItemId, and
                    // the warehouse comes from config rather than from the document.
                    var response = serviceClient.WMS_ShippingControl(new WMS_ShippingControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShippingControlCommandTypes.CreateShipmentByPickingDocuments,
                        TemplateCatalogItemId = document.ShippingTemplate,
                        CreateEmptyShipment = false,
                        PickingDocumentsIds = documentIds,
                        WarehouseId = config.WarehouseId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Нова пратка", response.Log) > 0) return;

                    if(response.Shipment == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"));
                        return;
                    }

                    // Refill runs before the editor opens, so the list already shows the new
                    // shipment. EditShipment reloads again after the editor closes.
                    Refill();
                    EditShipment(response.Shipment);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Opens the shipment editor modally with a WmsShipmentValidator and then reloads the
        /// document list, whatever the editor's result.
        /// </summary>
        private void EditShipment(ShipmentContainer Shipment)
        {
            using (var editor = new ShippingModule.SmShipmentEditor(mainForm, role, config, Shipment, new ShippingModule.WmsShipmentValidator()))
            {
                editor.ShowDialog();
            }
            Refill();
        }

        /// <summary>
        /// Edits the current shipping package from shippingPackagesBindingSource. Afterwards it
        /// reloads only the document items, not the header list.
        /// </summary>
        private void EditTransportUnit()
        {
            var package = shippingPackagesBindingSource.Current as ShippingPackageContainer;
            if (package == null) return;

            using (var form = new ShippingModule.ShippingPackageEditForm(mainForm, role, package))
            {
                form.ShowDialog();
                RefillDocumentItems();
            }
        }

        /// <summary>
        /// When config.UseTaskManagerForPicking is set, exactly one of the two buttons is visible.
        /// A nonzero WmsTaskQueueId shows the undo button, and 0 shows the dispatch button. When
        /// the setting is off, both are hidden. With no current document, the visibility is left as
        /// it was.
        /// </summary>
        private void UpdateDispatchManualMenuItems()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            if (config.UseTaskManagerForPicking)
            {
                btnDispatchManualToTaskQueue.Visibility = document.WmsTaskQueueId != 0 ? BarItemVisibility.Never : BarItemVisibility.Always;
                btnUndoDispatchManualToTaskQueue.Visibility = document.WmsTaskQueueId != 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                btnDispatchManualToTaskQueue.Visibility = BarItemVisibility.Never;
                btnUndoDispatchManualToTaskQueue.Visibility = BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// Setting Enabled to false and then true restarts the timer's countdown. A fast run of row
        /// changes, such as arrowing through the grid, therefore leads to one detail reload after
        /// the last change instead of one per row.
        /// </summary>
        private void DocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DetailsRefresh.Enabled = false;
            DetailsRefresh.Enabled = true;
        }

        /// <summary>
        /// Disables the timer first so it fires once per restart. It reloads the items and the
        /// paper documents for the current row, then calls the tab-change handler with null
        /// arguments so the selected tab page reloads too.
        /// </summary>
        private void DetailsRefresh_Tick(object sender, EventArgs e)
        {
            DetailsRefresh.Enabled = false;

            RefillDocumentItems();
            RefillPaperDocuments();

            xtraTabControl1_SelectedPageChanged(this, null);
        }


        /// <summary>
        /// Menu handlers below pass straight to the shared action methods, so the same action can
        /// be started from several buttons.
        /// </summary>
        private void BtnEditProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditDocument();
        }

        private void BtnCountingProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CountDocument();
        }



        /// <summary>
        /// Shows the status info form for the current document and reloads the list after it
        /// closes.
        /// </summary>
        private void StatusEdit_Click(object sender, EventArgs e)
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            using (var form = new PickingDocumentStatusInfoForm(mainForm, role, document))
            {
                form.ShowDialog();
                Refill();
            }
        }

        /// <summary>
        /// Reserves the current document; with no current document nothing happens.
        /// </summary>
        private void BtnReserveProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            ReservePickingDocument(document);
        }

        /// <summary>
        /// A click in the IsChecked column sets every selected row to the opposite of the focused
        /// cell's value. For example, if the focused row is unchecked and three rows are selected,
        /// all three become checked, including any that were already checked.
        /// </summary>
        private void DocumentHeadersView_Click(object sender, EventArgs e)
        {
            if (DocumentHeadersView.FocusedColumn.FieldName == "IsChecked")
            {
                bool value = false;
                try
                {
                    // If the cast throws, for example on a null cell, value stays false and the
                    // selected rows end up checked.
                    value = (bool)DocumentHeadersView.FocusedValue;
                }
                catch
                {
                    
                }
                
                if (DocumentHeadersView.GetSelectedRows().Count() > 0)
                {
                    foreach (var rl in DocumentHeadersView.GetSelectedRows())
                    {
                        var document = DocumentHeadersView.GetRow(rl) as PickingDocumentContainer;
                        if (document != null)
                        {
                            document.IsChecked = !value;
                        }
                    }

                    // Rows are changed on the objects directly, so the binding source is reset
                    // with false (values only, no schema change) to redraw the grid.
                    documentsBindingSource.ResetBindings(false);
                }
            }
        }

        private void BtnCancelProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelCurrentDocument();
        }

        private void btnActivatePickingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            ActivateDocument(document);
        }

        private void btnCountDocument3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CountDocument();
        }

        private void btnShipDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if (document == null) return;

            ShipDocument(document);
        }

        /// <summary>
        /// Fires on every selection change, so the multi-row action group tracks the current count
        /// of selected rows.
        /// </summary>
        private void DocumentHeadersView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {            
            UpdateManyActionsGroup();
        }

        private void BtnEditProcess7Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditDocument();
        }

        /// <summary>
        /// Exports the current document to Excel. It chooses a template, asks the service to build
        /// the workbook, and opens the content in an InternalExcel window. With no matching
        /// template, the request goes out with CatalogItem null; with one, that one is used; with
        /// several, the user chooses and Cancel ends the method.
        /// </summary>
        public void ExportPickingDocumentInExcel()
        {
            var document = documentsBindingSource.Current as PickingDocumentContainer;
            if(document == null) return;

            // The wait panel is hidden explicitly on an exception and on the early returns; on the
            // normal path it is handed to the Excel form.
            var wait = new welnerio.WaitComponent();

            try
            {
                var list = (config.Templates != null) ? config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.XlsPickingListExcelDocument && w.DeletedAt == null).ToList() : new System.Collections.Generic.List<TemplateCatalogItem>();
                TemplateCatalogItem item = null;
                if(list.Count == 1)
                {
                    item = list[0];
                }
                else if(list.Count > 1)
                {
                    using (var form = new TemplateCatalogItemSelectForm(list))
                    {
                        if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                        item = form.GetSelectedItem();
                    }
                }

                // The wait panel appears only after the template choice, so the return on a
                // cancelled choice has no panel to hide.
                wait.ShowPP(this, "Експорт", "Експорт на документа...");
                using (var serviceClient = new IenolasvcClient())
                {
                    var response = serviceClient.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.CreatePickingListExcelDocument,
                        PickingDocumentId = document.PickingDocumentId,
                        CatalogItem = item
                    });

                    if (response == null)
                    {
                        wait.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log) > 0)
                    {
                        wait.HidePP();
                        return;
                    }
                    if (response.DocumentContent == null)
                    {
                        wait.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // Calling ShowPP again while the panel is up switches its text to the
                    // processing step.
                    wait.ShowPP(this, "Експорт", "Обработка на резултата...");

                    // The title and the mail subject use the same text; the file name uses only
                    // the document number.
                    var parameters = new welnerio.Excel.InternalExcelParameters()
                    {
                        Title = string.Format("Документ за експедиция {0} от дата {1}, клиент {2}", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.CustomerName),
                        FileName = string.Format("Документ за експедиция {0}.xlsx", document.DocumentNumber),
                        MailSubject = string.Format("Документ за експедиция {0} от дата {1}, клиент {2}", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.CustomerName),
                        MainForm = mainForm,
                        Role = role
                    };

                    // The form gets the wait panel and is opened in Archive mode; the workbook
                    // bytes are loaded before the dialog is shown.
                    using (var form = new welnerio.Excel.InternalExcel(wait, welnerio.Excel.InternalExcel.FormModeTypes.Archive, parameters))
                    {
                        form.SetXlsContent(response.DocumentContent);
                        form.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                wait.HidePP();
                // Uses GetInternalErrorMessage2, unlike the other handlers in this class.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Sets the priority of the current document through WmsWarehouseService, using the
        /// SetDeadLineAndPriority type and the priority picked in SetPickingDeadlineForm.
        /// Cancelling the form changes nothing. A ServiceException ends the method without logging
        /// or Refill, and other exceptions are logged. The list reloads only after a successful
        /// call.
        /// </summary>
        private void SetOrderDeadLine()
        {
            try
            {
                var document = documentsBindingSource.Current as PickingDocumentContainer;
                if (document == null) return;

                using (var form = new SetPickingDeadlineForm(config))
                {
                    if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    var request = new enolasoapclient.AldedorSvc.SetPickingDocumentDeadLineRequest() { PickingDocumentId = document.PickingDocumentId, SetType = SetPickingDocumentDeadLineTypes.SetDeadLineAndPriority, PriorityType = form.GetPickingPriorityType() };

                    WmsWarehouseService service = new WmsWarehouseService(mainForm, role);
                    service.SetPickingDocumentDeadLine(request);

                    Refill();
                }
            }
            catch(ServiceException ex)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }
    }
}
