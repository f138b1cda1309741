/*
 * Edits a warehouse configuration template's lists of picking-order and picking-document types,
 * its import/export filters and its catalogue of document templates, and can switch the whole
 * editor to read-only. The add, edit and delete methods work on containers held in the shared
 * warehoseConfigTemplate object or in the data sources of the binding sources behind the grids,
 * and refresh those bindings after each change. Filters and templates are kept in
 * warehoseConfigTemplate.Config, so that object must be set before those methods run. Template
 * creation either records a catalogue item locally or first registers it through an
 * IenolasvcClient call, and adds it only after the server log reports no errors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.QuataZa.Browsers;
using calverix.QuataZa.Editors;
using calverix.Editors;
using calverix.Selects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts
{
    namespace WMS.UserControls
    {
        public partial class WarehouseTemplateConfigControl : XtraUserControl
        {
           /// <summary>
           /// Adds one or more picking-order types chosen in a selection dialog. Every new row
           /// starts with MustAutoNumber false and MustHaveUniqueNumber true, and gets the
           /// configuration's warehouse id, or 0 when Config is null. For example, picking two
           /// types with Config.WarehouseId 5 appends two rows, each with WarehouseId 5 and its own
           /// code and name. Any exception, including a failed cast of the binding source's data
           /// source, is caught and logged.
           /// </summary>
           private void AddNewPoType()
            {

                try
                {
                    // The dialog fills this result object, which tells a single selected item
                    // apart from a multiple selection.
                    WmsDocumentTypeSelectForm.WmsPickingOrderTypeSelectFormResult result = new WmsDocumentTypeSelectForm.WmsPickingOrderTypeSelectFormResult();

                    // Passes the codes of the rows already bound to the grid. The cast requires
                    // the binding source's DataSource to be a List of these containers; a null
                    // DataSource makes Select throw, and the catch below handles it.
                    DialogResult r = WmsDocumentTypeSelectForm.SelectPoType(mainForm, role, ((List<PickingOrderDocumentTypeByWarehouseContainer>)poTypesByWarehouseBindingSource.DataSource).Select(s => s.DocumentTypeCode).ToList(), result);

                    // Abort means the dialog had no types left to offer, so an informational
                    // message is logged and nothing is added. Results other than Abort and OK,
                    // such as Cancel, fall through and change nothing.
                    if (r == DialogResult.Abort)
                    {

                        string message = $"Всички налични типове поръчки за експедиция вече са добавени шаблона.";
                      
                        mainForm.GetLogger().LogInfo(message, true);

                        return;
                    }
                    else if (r == DialogResult.OK)
                    {
                        // With a multiple selection only SelectedItems is read; SelectedItem is
                        // used only when HasMultipleSelection is false.
                        if (result.HasMultipleSelection)
                        {
                            foreach (PickingOrderDocumentTypeContainer type in result.SelectedItems)
                            {

                                PickingOrderDocumentTypeByWarehouseContainer pickingOrderDocumentTypeByWarehouseContainer = new PickingOrderDocumentTypeByWarehouseContainer()
                                {

                                    DocumentTypeCode = type.Code,
                                    MustAutoNumber = false,
                                    MustHaveUniqueNumber = true,
                                    DocumentTypeName = type.Name,
                                    WarehouseId = warehoseConfigTemplate.Config == null ? 0 : warehoseConfigTemplate.Config.WarehouseId,
                                    EditCommand = "редактиране",
                                    DeleteCommand = "изтриване"
                                };

                                // Rows go into the template's AllowedPoTypes list, so they become
                                // part of the configuration that is later stored.
                                warehoseConfigTemplate.AllowedPoTypes.Add(pickingOrderDocumentTypeByWarehouseContainer);

                            }

                            // ResetBindings(false) makes the bound grid re-read its list once
                            // after the whole batch; false means the column schema is unchanged.
                            poTypesByWarehouseBindingSource.ResetBindings(false);
                        }
                        else if (result.SelectedItem != null)
                        {

                            // Single selection: the same defaults as the multiple branch. A null
                            // SelectedItem adds nothing.
                            PickingOrderDocumentTypeByWarehouseContainer pickingOrderDocumentTypeByWarehouseContainer = new PickingOrderDocumentTypeByWarehouseContainer()
                            {

                                DocumentTypeCode = result.SelectedItem.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = result.SelectedItem.Name,
                                WarehouseId = warehoseConfigTemplate.Config == null ? 0 : warehoseConfigTemplate.Config.WarehouseId,
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };

                            warehoseConfigTemplate.AllowedPoTypes.Add(pickingOrderDocumentTypeByWarehouseContainer);

                            // Refreshes the grid after the single row is appended.
                            poTypesByWarehouseBindingSource.ResetBindings(false);

                        }
                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewPoType", ex, true);
                }
            }


            /// <summary>
            /// Same flow as AddNewPoType, but for picking-document types: it reads the codes bound
            /// to pdTypesByWarehouseBindingSource and appends new rows to
            /// warehoseConfigTemplate.AllowedPdTypes, using the same MustAutoNumber,
            /// MustHaveUniqueNumber and WarehouseId defaults.
            /// </summary>
            private void AddNewPdType()
            {
                try
                {

                    WmsDocumentTypeSelectForm.WmsPickingDocumentTypeSelectFormResult result = new WmsDocumentTypeSelectForm.WmsPickingDocumentTypeSelectFormResult();

                    // The data source must be a List of picking-document containers, or the cast
                    // throws and the catch logs it.
                    DialogResult r = WmsDocumentTypeSelectForm.SelectPdType(mainForm, role, ((List<PickingDocumentDocumentTypeByWarehouseContainer>)pdTypesByWarehouseBindingSource.DataSource).Select(s => s.DocumentTypeCode).ToList(), result);

                    // Abort means every type was already added; other non-OK results do nothing.
                    if (r == DialogResult.Abort)
                    {
                        string message = $"Всички налични типове документи за експедиция вече са добавени шаблона.";

                        mainForm.GetLogger().LogInfo(message, true);

                        return;
                    }
                    else if (r == DialogResult.OK)
                    {
                        // Several selected types each become a row; the grid is refreshed once
                        // after the loop.
                        if (result.HasMultipleSelection)
                        {
                            foreach (PickingDocumentDocumentTypeContainer type in result.SelectedItems)
                            {
                                PickingDocumentDocumentTypeByWarehouseContainer container = new PickingDocumentDocumentTypeByWarehouseContainer()
                                {
                                    DocumentTypeCode = type.Code,
                                    MustAutoNumber = false,
                                    MustHaveUniqueNumber = true,
                                    DocumentTypeName = type.Name,
                                    WarehouseId = warehoseConfigTemplate.Config == null ? 0 : warehoseConfigTemplate.Config.WarehouseId,
                                    EditCommand = "редактиране",
                                    DeleteCommand = "изтриване"
                                };


                                warehoseConfigTemplate.AllowedPdTypes.Add(container);

                            }
                            pdTypesByWarehouseBindingSource.ResetBindings(false);
                        }
                        else if (result.SelectedItem != null)
                        {
                            // One selected type becomes one row; a null SelectedItem adds nothing.
                            PickingDocumentDocumentTypeByWarehouseContainer container = new PickingDocumentDocumentTypeByWarehouseContainer()
                            {
                                DocumentTypeCode = result.SelectedItem.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = result.SelectedItem.Name,
                                WarehouseId = warehoseConfigTemplate.Config == null ? 0 : warehoseConfigTemplate.Config.WarehouseId,
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };

                            warehoseConfigTemplate.AllowedPdTypes.Add(container);

                            pdTypesByWarehouseBindingSource.ResetBindings(false);

                        }
                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewPdType", ex, true);
                }
            }

            /// <summary>
            /// Opens the editor form for the delivery-order type row that is current in its grid.
            /// The container is passed by reference to EditLocal, and no ResetBindings call follows
            /// here.
            /// </summary>
            private void EditDoType()
            {
                DeliveryOrderDocumentTypeByWarehouseContainer container = doTypesByWarehouseBindingSource.Current as DeliveryOrderDocumentTypeByWarehouseContainer;
                // Current is null when the grid has no rows, and the as cast also yields null for
                // any other object type, so both cases return quietly before the try.
                if (container == null)
                    return;
                try
                {
                    WmsDoTypeByWarehouseEditorForm.EditLocal(mainForm, role, container);

                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }
            /// <summary>
            /// Same as EditDoType for the current delivery-document type row, using its own editor
            /// form.
            /// </summary>
            private void EditDdType()
            {
                DeliveryDocumentDocumentTypeByWarehouseContainer container = ddTypesByWarehouseBindingSource.Current as DeliveryDocumentDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;
                try
                {
                    WmsDdTypeByWarehouseEditorForm.EditLocal(mainForm, role, container);

                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }

            /// <summary>
            /// Same pattern for the current picking-order type row: null or a foreign type returns,
            /// and exceptions from the editor are logged.
            /// </summary>
            private void EditPoType()
            {
                PickingOrderDocumentTypeByWarehouseContainer container = poTypesByWarehouseBindingSource.Current as PickingOrderDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;
                try
                {
                    WmsPoTypeByWarehouseEditorForm.EditLocal(mainForm, role, container);

                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }

            /// <summary>
            /// Same pattern for the current picking-document type row.
            /// </summary>
            private void EditPdType()
            {
                PickingDocumentDocumentTypeByWarehouseContainer container = pdTypesByWarehouseBindingSource.Current as PickingDocumentDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;
                try
                {
                    WmsPdTypeByWarehouseEditorForm.EditLocal(mainForm, role, container);

                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }

            /// <summary>
            /// Deletes the current delivery-order type row after the user confirms. Rows are
            /// removed from the List behind the binding source, so the cast must succeed; anything
            /// thrown is logged.
            /// </summary>
            private void DeleteDoType()
            {
                DeliveryOrderDocumentTypeByWarehouseContainer container = doTypesByWarehouseBindingSource.Current as DeliveryOrderDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;

                try
                {
                    // Any answer other than Yes, including closing the box, leaves the list
                    // untouched.
                    if (XtraMessageBox.Show($"Избрахте изтриване на тип {container.DocumentTypeName} - {container.DocumentTypeCode}", "Изтриване на тип", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    ((List<DeliveryOrderDocumentTypeByWarehouseContainer>)doTypesByWarehouseBindingSource.DataSource).Remove(container);

                    // Refreshes the grid so the removed row disappears and Current moves to
                    // another row.
                    doTypesByWarehouseBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }

            /// <summary>
            /// Same confirm-and-remove flow for the current delivery-document type row.
            /// </summary>
            private void DeleteDdType()
            {
                DeliveryDocumentDocumentTypeByWarehouseContainer container = ddTypesByWarehouseBindingSource.Current as DeliveryDocumentDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;

                try
                {
                    if (XtraMessageBox.Show($"Избрахте изтриване на тип {container.DocumentTypeName} - {container.DocumentTypeCode}", "Изтриване на тип", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    ((List<DeliveryDocumentDocumentTypeByWarehouseContainer>)ddTypesByWarehouseBindingSource.DataSource).Remove(container);

                    ddTypesByWarehouseBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }
          /// <summary>
          /// Same confirm-and-remove flow for the current picking-order type row.
          /// </summary>
          private void DeletePoType()
            {
                PickingOrderDocumentTypeByWarehouseContainer container = poTypesByWarehouseBindingSource.Current as PickingOrderDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;

                try
                {
                    if (XtraMessageBox.Show($"Избрахте изтриване на тип {container.DocumentTypeName} - {container.DocumentTypeCode}", "Изтриване на тип", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    ((List<PickingOrderDocumentTypeByWarehouseContainer>)poTypesByWarehouseBindingSource.DataSource).Remove(container);

                    poTypesByWarehouseBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }

            /// <summary>
            /// Same confirm-and-remove flow for the current picking-document type row.
            /// </summary>
            private void DeletePdType()
            {
                PickingDocumentDocumentTypeByWarehouseContainer container = pdTypesByWarehouseBindingSource.Current as PickingDocumentDocumentTypeByWarehouseContainer;
                if (container == null)
                    return;

                try
                {
                    if (XtraMessageBox.Show($"Избрахте изтриване на тип {container.DocumentTypeName} - {container.DocumentTypeCode}", "Изтриване на тип", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    ((List<PickingDocumentDocumentTypeByWarehouseContainer>)pdTypesByWarehouseBindingSource.DataSource).Remove(container);

                    pdTypesByWarehouseBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", ex, true);
                }
            }



           /// <summary>
           /// Sets read-only mode for the whole editor in one call: ReadOnly true makes the
           /// configuration grid and the four type grids non-editable and disables the add, filter
           /// and template buttons, and false enables them all again.
           /// </summary>
           public void SetReadOnly(bool ReadOnly)
            {
                // The vertical grid holds the warehouse configuration properties; the four views
                // below hold the type lists.
                warehouseConfigGrid.OptionsBehavior.Editable = !ReadOnly;

                doTypeByWarehouseView.OptionsBehavior.Editable = !ReadOnly;
                ddTypeByWarehouseView.OptionsBehavior.Editable = !ReadOnly;
                poTypeByWarehouseView.OptionsBehavior.Editable = !ReadOnly;
                pdTypeByWarehouseView.OptionsBehavior.Editable = !ReadOnly;

                // The add buttons for the four type lists.
                btnAddDo.Enabled = !ReadOnly;
                btnAddDd.Enabled = !ReadOnly;
                btnAddPo.Enabled = !ReadOnly;
                btnAddPd.Enabled = !ReadOnly;

                // Filter buttons; AddFilter and RemoveFilter change Config.FiltersCatalog.
                btnAddFilter.Enabled = !ReadOnly;
                btnRemoveFilter.Enabled = !ReadOnly;

                // Template buttons that create, edit and delete entries in Config.Templates.
                btnAddTemplate.Enabled = !ReadOnly;
                btnEditTemplate.Enabled = !ReadOnly;
                btnDeleteTemplate.Enabled = !ReadOnly;
            }

            /// <summary>
            /// Adds an import/export filter to the configuration's filter catalogue. Config must be
            /// non-null. This method has no try block, so exceptions reach its caller.
            /// </summary>
            private void AddFilter()
            {
                using (ImportExportFilterSelect edt = new ImportExportFilterSelect(mainForm, role))
                {
                    // A cancelled selection dialog returns before the catalogue is touched.
                    if (edt.ShowDialog() != DialogResult.OK)
                        return;

                    // The catalogue list is created on the first addition and stays, even if
                    // empty, when no filter ends up selected below.
                    if (warehoseConfigTemplate.Config.FiltersCatalog == null)
                        warehoseConfigTemplate.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();

                    ImportExportFilter container = edt.GetSelected();

                    if (container == null)
                        return;

                    // A filter counts as a duplicate when both its type and its id (ClientId1)
                    // match an existing entry; the same id under another type is still added.
                    if (warehoseConfigTemplate.Config.FiltersCatalog.Find(w => w.TypeId == container.FilterType && w.FilterId == container.ClientId1) != null)
                    {
                        mainForm.GetLogger().LogWarning($"Избрания филтър вече е добавен в конфигурацията на склада", true);
                        return;
                    }

                    // The catalogue item copies the filter's ClientId1 as FilterId, and Title as
                    // the type name shown in the grid.
                    warehoseConfigTemplate.Config.FiltersCatalog.Add(new ImportExportFilterCatalogItem() { FilterId = container.ClientId1, Name = container.Name, TypeId = container.FilterType, TypeName = container.Title });
                    filtersCatalogBindingSource.ResetBindings(false);
                }
            }

            /// <summary>
            /// Deletes the current filter catalogue entry after a Yes/No confirmation; a missing
            /// row, or a row of another type, returns at once.
            /// </summary>
            private void RemoveFilter()
            {
                ImportExportFilterCatalogItem container = filtersCatalogBindingSource.Current as ImportExportFilterCatalogItem;
                if (container == null)
                    return;

                if (XtraMessageBox.Show($"Избрахте изтриване на филтър {container.Name} ({container.TypeName}, {container.FilterId}). Моля потвърдете.", "Изтриване на филтър", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Removes every entry with the same FilterId and TypeId pair, not only the
                // selected object; AddFilter keeps that pair unique.
                warehoseConfigTemplate.Config.FiltersCatalog.RemoveAll(w => w.FilterId == container.FilterId && w.TypeId == container.TypeId);
                filtersCatalogBindingSource.ResetBindings(false);
            }


            /// <summary>
            /// Registers a shipment template on the server through WMS_WarehouseControl with the
            /// session and role keys, then records a local catalogue item for it. Any exception,
            /// including a null Config, is caught and logged as an internal error.
            /// </summary>
            private void CreateShipmentTemplate(WmsShipmentTemplate shipmentTemplate)
            {
                try
                {
                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        WMS_WarehouseControlResponse result = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseControlCommandTypes.AddWmsShipmentTemplate,
                            WmsShipmentTemplate = shipmentTemplate,
                        });
                        // A null response is logged and nothing is added locally.
                        if (result == null)
                        {
                            mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)", true);
                            return;
                        }
                        // A positive count from LogAldedorResponse means the server reported errors.
                        // In that case the template is not added to the local catalogue.
                        if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", result.Log, true) > 0)
                            return;

                        // Templates may be null until the first template is created.
                        if (warehoseConfigTemplate.Config.Templates == null)
                            warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();

                        // The local id is a new GUID in its standard 36-character form, and
                        // TemplateUri comes from the server response, so it points at what the
                        // server stored.
                        TemplateCatalogItem newTemplate = new TemplateCatalogItem()
                        {
                            TemplateCatalogItemId = Guid.NewGuid().ToString(),
                            Name = shipmentTemplate.TemplateName,
                            TemplateType = TemplateCatalogItemTypes.WMS_ShipmentDocumentTemplate,
                            TemplateTypeName = "Шаблон за пратка",
                            TemplateUri = result.TemplateUri
                        };

                        warehoseConfigTemplate.Config.Templates.Add(newTemplate);

                        // The grid is bound to a new filtered list holding only entries with
                        // IsDeleted false. Because that list is a copy, it must be rebuilt after
                        // every change to Config.Templates; ResetBindings alone would not show the
                        // new entry.
                        templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();

                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}", true);
                }
            }


            /// <summary>
            /// Creates an export-unit label template entry after the template editor dialog returns
            /// OK. No server call is made: the item is built locally, with a new GUID id and the
            /// name entered in the dialog.
            /// </summary>
            private void CreateExportUnitLabelTemplate()
            {
                try
                {
                    using (TemplateEditorForm edt = new TemplateEditorForm())
                    {
                        if (edt.ShowDialog() != DialogResult.OK)
                            return;

                        // Templates is created on first use so the add below cannot hit a null
                        // list.
                        if (warehoseConfigTemplate.Config.Templates == null)
                            warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();

                        // TemplateUri is set to a fixed literal text here, not to a value returned
                        // by a server.
                        TemplateCatalogItem newTemplate = new TemplateCatalogItem()
                        {
                            TemplateCatalogItemId = Guid.NewGuid().ToString(),
                            Name = edt.GetTemplateName(),
                            TemplateType = TemplateCatalogItemTypes.ExportUnitLabel,
                            TemplateTypeName = "Шаблон за етикет на транспортна единица",
                            TemplateUri = "Place for template name"
                        };

                        warehoseConfigTemplate.Config.Templates.Add(newTemplate);

                        // Rebuilds the filtered copy bound to the templates grid, hiding deleted
                        // entries.
                        templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();


                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}", true);
                }
            }

            /// <summary>
            /// Creates a shipping-protocol template: it builds a catalogue item from the editor
            /// dialog, registers it through COM_TemplateControl with AddTemplateCatalogItem, and
            /// adds it locally only after the server accepts it. Failures return before the local
            /// list or the grid change.
            /// </summary>
            private void CreateShippingProtocolTemplate()
            {
                try
                {
                    using (TemplateEditorForm edt = new TemplateEditorForm())
                    {

                        if (edt.ShowDialog() != DialogResult.OK)
                            return;

                        if (warehoseConfigTemplate.Config.Templates == null)
                            warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();

                        // This item is only the request payload; on success it is replaced by the
                        // server's copy.
                        TemplateCatalogItem newTemplate = new TemplateCatalogItem()
                        {
                            TemplateCatalogItemId = Guid.NewGuid().ToString(),
                            Name = edt.GetTemplateName(),
                            TemplateType = TemplateCatalogItemTypes.WMS_ShippingProtocol,
                            TemplateTypeName = "Шаблон за предавателен протокол",
                            TemplateUri = "Place for template name"
                        };

                        // The inner try makes a failed service call return at once, so nothing is
                        // added to Templates.
                        try
                        {

                            using (IenolasvcClient client = new IenolasvcClient())
                            {
                                COM_TemplateControlResponse result = client.COM_TemplateControl(new COM_TemplateControlRequest()
                                {
                                    SessionKey = mainForm.GetSessionKey(),
                                    RoleKey = role.Key,
                                    Command = TemplateControlCommandTypes.AddTemplateCatalogItem,
                                    TemplateCatalogItem = newTemplate
                                });
                                // A null response, or a positive error count from
                                // LogAldedorResponse, ends the method with nothing added.
                                if (result == null)
                                {
                                    mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)", true);
                                    return;
                                }
                                if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", result.Log, true) > 0)
                                    return;

                                // The item returned by the server replaces the locally built one,
                                // so the catalogue keeps whatever values the server assigned.
                                newTemplate = result.TemplateCatalogItem;

                            }

                        }
                        catch (Exception ex)
                        {
                            mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}", true);
                            return;
                        }

                        // Reached only after a successful server call; Templates was already
                        // created above if it was null.
                        warehoseConfigTemplate.Config.Templates.Add(newTemplate);

                        // Rebuilds the filtered grid list so the new entry shows and deleted ones
                        // stay hidden.
                        templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();


                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}", true);
                }
            }

            /// <summary>
            /// Same register-then-add flow as CreateShippingProtocolTemplate, for the detailed
            /// shipping-protocol template type; errors are formatted through
            /// Misc.GetInternalErrorMessage.
            /// </summary>
            private void CreateShippingProtocolDetailTemplate()
            {
                try
                {
                    using (TemplateEditorForm edt = new TemplateEditorForm())
                    {

                        if (edt.ShowDialog() != DialogResult.OK)
                            return;

                        if (warehoseConfigTemplate.Config.Templates == null)
                            warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();

                        TemplateCatalogItem newTemplate = new TemplateCatalogItem()
                        {
                            TemplateCatalogItemId = Guid.NewGuid().ToString(),
                            Name = edt.GetTemplateName(),
                            TemplateType = TemplateCatalogItemTypes.WMS_ShippingProtocolDetail,
                            TemplateTypeName = "Детайлен шаблон за предавателен протокол",
                            TemplateUri = "Place for template name"
                        };

                        try
                        {

                            using (IenolasvcClient client = new IenolasvcClient())
                            {
                                COM_TemplateControlResponse result = client.COM_TemplateControl(new COM_TemplateControlRequest()
                                {
                                    SessionKey = mainForm.GetSessionKey(),
                                    RoleKey = role.Key,
                                    Command = TemplateControlCommandTypes.AddTemplateCatalogItem,
                                    TemplateCatalogItem = newTemplate
                                });

                                // A null response is reported and nothing is added locally.
                                if (result == null)
                                {
                                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                                    return;
                                }
                                if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", result.Log, true) > 0)
                                    return;

                                // The server's copy of the item replaces the local one before it
                                // is added to the catalogue.
                                newTemplate = result.TemplateCatalogItem;
                            }

                        }
                        catch (Exception ex)
                        {
                            // The exception text is passed as the {0} argument of the
                            // internal-error message and the exception itself is also logged;
                            // returning here skips the local add.
                            mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.ToString()), ex, true);
                            return;
                        }

                        warehoseConfigTemplate.Config.Templates.Add(newTemplate);

                        templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();

                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside the service call, such as a null Config or an error
                    // from the editor dialog.
                    mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.ToString()), ex, true);
                }
            }

            /// <summary>
            /// Creates a partial-dispatch protocol template entry locally from the editor dialog,
            /// with no server call, the same way CreateExportUnitLabelTemplate does.
            /// </summary>
            private void CreatePartialDispatchProtocolTemplate()
            {
                try
                {
                    using (TemplateEditorForm edt = new TemplateEditorForm())
                    {
                        if (edt.ShowDialog() != DialogResult.OK)
                            return;

                        // Templates may still be null if no template has been created yet.
                        if (warehoseConfigTemplate.Config.Templates == null)
                            warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();

                        TemplateCatalogItem newTemplate = new TemplateCatalogItem()
                        {
                            TemplateCatalogItemId = Guid.NewGuid().ToString(),
                            Name = edt.GetTemplateName(),
                            TemplateType = TemplateCatalogItemTypes.WMS_PartialDispatchProtocol,
                            TemplateTypeName = "Шаблон за предавателен протокол - частично предаване",
                            TemplateUri = "Place for template name"
                        };

                        // The new entry is appended to Config.Templates, and the grid list below
                        // is rebuilt from it.
                        warehoseConfigTemplate.Config.Templates.Add(newTemplate);

                        templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged with an internal-error prefix and leave the catalogue as
                    // it was before the failing step.
                    mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}", true);
                }
            }

        }
    }
}
