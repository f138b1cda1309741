/*
 * Template management for a warehouse configuration: handlers for creating, soft-deleting and
 * editing catalog templates, plus click handlers that forward to other members of the partial
 * class. The create methods share one sequence. They ask for a name in a modal form, build a
 * TemplateCatalogItem, and send it with TC_Create. The item the server returns is then appended to
 * warehoseConfigTemplate.Config.Templates, and templatesBindingSource is rebound to the
 * non-deleted items. Editing dispatches on TemplateType to one of three paths: shipment templates
 * via the warehouse service, XtraReport layouts opened in a modeless designer, or xlsx bytes
 * edited in a modal spreadsheet and saved back. Every service call opens its own client in a using
 * block and stops at a null response or an error-bearing log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using AldedorSvc = enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    using QuataZa = calverix.QuataZa;
    /// <summary>
    /// Конфигурация на шаблони за WMS модула
    /// </summary>
    public partial class WarehouseTemplateConfigControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Creates a movement-report catalog entry on the server and adds it to the local
        /// configuration. Two try blocks are nested. The inner one covers only the service exchange
        /// and returns after logging, so nothing is added when the call fails. The outer one
        /// catches anything else, such as a null warehoseConfigTemplate or Config, a failing editor
        /// form, or an error while rebinding.
        /// </summary>
        private void CreateMovementReportTemplate()
        {
            try
            {
                using (QuataZa.Editors.TemplateEditorForm formEditor = new QuataZa.Editors.TemplateEditorForm())
                {
                    // Any result other than OK, such as Cancel or closing the window, ends the
                    // method before the list is touched or the service is called.
                    if (formEditor.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Не е избрано име на файла!
                        return;
                    }

                    // The list is created here, before the service call, so it stays assigned as
                    // an empty list even if the call below fails.
                    if (this.warehoseConfigTemplate.Config.Templates == null)
                    {
                        this.warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();
                    }

                    // The id and URI set here are only what the request carries. On success the
                    // whole object is replaced by the server's copy, so later code sees the
                    // server's id and URI, not these.
                    TemplateCatalogItem templateCatalogItem = new TemplateCatalogItem
                    {
                        TemplateCatalogItemId = Guid.NewGuid().ToString(),
                        Name = formEditor.GetTemplateName(),
                        TemplateType = TemplateCatalogItemTypes.TP_XtraReport_MovementReport,
                        TemplateTypeName = "Шаблон на справка за движение на артикул",
                        TemplateUri = "Place for template URI"
                    };

                    try
                    {
                        // A fresh client per operation; disposing it at the end of the using block
                        // closes the channel whether the call succeeded or threw.
                        using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                        {
                            // The session and role keys come from the hosting form and the
                            // control's role at call time, so an expired session surfaces here as
                            // a server log entry or an exception.
                            AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                            {
                                SessionKey = this.mainForm.GetSessionKey(),
                                RoleKey = this.role.Key,
                                Command = AldedorSvc.TemplateControlCommandTypes.TC_Create,
                                TemplateCatalogItem = templateCatalogItem
                            });

                            // A null response is treated as an internal error: it is logged and
                            // the method ends, adding nothing.
                            if (response == null)
                            {
                                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)");
                                return;
                            }

                            // LogAldedorResponse returns a count greater than zero when the
                            // response log holds errors; in that case nothing is added to the
                            // configuration.
                            if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                            {
                                return;
                            }

                            // From here on the local variable refers to the object returned by the
                            // server, which is what gets added to the configuration below.
                            templateCatalogItem = response.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
                        return;
                    }

                    // This Add runs only after the service call succeeded: the catch above logs
                    // and returns, so the locally built item with its client-generated id and
                    // placeholder URI is never appended. A null response or a response log
                    // with errors also returns earlier and adds nothing.
                    this.warehoseConfigTemplate.Config.Templates.Add(templateCatalogItem);
                    // Rebinds to a new list of only non-deleted items. ToList copies references,
                    // so the grid rows are the same objects held in Config.Templates, and
                    // soft-deleted entries stay in the configuration but disappear from the grid.
                    this.templatesBindingSource.DataSource = this.warehoseConfigTemplate.Config.Templates.Select(w => w).Where(w => w.IsDeleted == false).ToList();
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the service exchange, for example a null
                // configuration object or an error from the editor form; only a log entry results.
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Same flow as the movement-report creation, differing only in the template type and the
        /// type name sent to the server.
        /// </summary>
        private void CreateDeliveryDocumentExportTemplate()
        {
            try
            {
                using (QuataZa.Editors.TemplateEditorForm formEditor = new QuataZa.Editors.TemplateEditorForm())
                {
                    if (formEditor.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Не е избрано име на файла!
                        return;
                    }

                    if (this.warehoseConfigTemplate.Config.Templates == null)
                    {
                        this.warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();
                    }

                    // Only TemplateType and TemplateTypeName distinguish this request from the
                    // other create methods; the id and URI are again replaced by the server's item
                    // on success.
                    TemplateCatalogItem templateCatalogItem = new TemplateCatalogItem
                    {
                        TemplateCatalogItemId = Guid.NewGuid().ToString(),
                        Name = formEditor.GetTemplateName(),
                        TemplateType = TemplateCatalogItemTypes.TP_XtraReport_DeliveryDocument,
                        TemplateTypeName = "Шаблон за експорт на документ за доставка",
                        TemplateUri = "Place for template URI"
                    };

                    try
                    {
                        using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                        {
                            AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                            {
                                SessionKey = this.mainForm.GetSessionKey(),
                                RoleKey = this.role.Key,
                                Command = AldedorSvc.TemplateControlCommandTypes.TC_Create,
                                TemplateCatalogItem = templateCatalogItem
                            });

                            if (response == null)
                            {
                                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)");
                                return;
                            }

                            if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                            {
                                return;
                            }

                            templateCatalogItem = response.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
                        return;
                    }

                    // Runs only after a successful service call, so only an item stored remotely
                    // is added.
                    this.warehoseConfigTemplate.Config.Templates.Add(templateCatalogItem);
                    this.templatesBindingSource.DataSource = this.warehoseConfigTemplate.Config.Templates.Select(w => w).Where(w => w.IsDeleted == false).ToList();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Same flow as the other create methods, for the picking-document export template type.
        /// </summary>
        private void CreatePickingDocumentExportTemplate()
        {
            try
            {
                using (QuataZa.Editors.TemplateEditorForm formEditor = new QuataZa.Editors.TemplateEditorForm())
                {
                    if (formEditor.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Не е избрано име на файла!
                        return;
                    }

                    if (this.warehoseConfigTemplate.Config.Templates == null)
                    {
                        this.warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();
                    }

                    // The type name here is a display text stored with the item and shown in the
                    // delete confirmation message.
                    TemplateCatalogItem templateCatalogItem = new TemplateCatalogItem
                    {
                        TemplateCatalogItemId = Guid.NewGuid().ToString(),
                        Name = formEditor.GetTemplateName(),
                        TemplateType = TemplateCatalogItemTypes.TP_XtraReport_PickingDocument,
                        TemplateTypeName = "Шаблон за експорт на документ за експедиция",
                        TemplateUri = "Place for template URI"
                    };

                    try
                    {
                        using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                        {
                            AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                            {
                                SessionKey = this.mainForm.GetSessionKey(),
                                RoleKey = this.role.Key,
                                Command = AldedorSvc.TemplateControlCommandTypes.TC_Create,
                                TemplateCatalogItem = templateCatalogItem
                            });

                            if (response == null)
                            {
                                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)");
                                return;
                            }

                            if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                            {
                                return;
                            }

                            templateCatalogItem = response.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
                        return;
                    }

                    // Runs only after a successful service call, as in the other create methods.
                    this.warehoseConfigTemplate.Config.Templates.Add(templateCatalogItem);
                    this.templatesBindingSource.DataSource = this.warehoseConfigTemplate.Config.Templates.Select(w => w).Where(w => w.IsDeleted == false).ToList();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Same create flow, for the free-form transport label type. It differs in its logging:
        /// messages are built through GetInternalErrorMessage, and exceptions go to LogException
        /// together with the exception object instead of as plain text to LogError.
        /// </summary>
        private void CreateTransportLabelFfTemplate()
        {
            try
            {
                using (QuataZa.Editors.TemplateEditorForm formEditor = new QuataZa.Editors.TemplateEditorForm())
                {
                    if (formEditor.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Не е избрано име на файла!
                        return;
                    }

                    if (this.warehoseConfigTemplate.Config.Templates == null)
                    {
                        this.warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();
                    }

                    // The URI text sent here differs from the other create methods, but it is
                    // still replaced by the server's item on success.
                    TemplateCatalogItem templateCatalogItem = new TemplateCatalogItem
                    {
                        TemplateCatalogItemId = Guid.NewGuid().ToString(),
                        Name = formEditor.GetTemplateName(),
                        TemplateType = TemplateCatalogItemTypes.TP_XtraReport_TransportLabelFF,
                        TemplateTypeName = "Шаблон за транспортну етикети свободна форма",
                        TemplateUri = "Place for template name"
                    };

                    try
                    {
                        using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                        {
                            AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                            {
                                SessionKey = this.mainForm.GetSessionKey(),
                                RoleKey = this.role.Key,
                                Command = AldedorSvc.TemplateControlCommandTypes.TC_Create,
                                TemplateCatalogItem = templateCatalogItem
                            });

                            if (response == null)
                            {
                                // The message text is passed through GetInternalErrorMessage
                                // instead of being formatted inline as in the other create
                                // methods.
                                this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                                return;
                            }

                            if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                            {
                                return;
                            }

                            templateCatalogItem = response.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception object is passed along with its text, so the logger
                        // receives the exception itself as well as the message.
                        this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.ToString()), ex);
                        return;
                    }

                    // Runs only after a successful service call, as in the other create methods.
                    this.warehoseConfigTemplate.Config.Templates.Add(templateCatalogItem);
                    this.templatesBindingSource.DataSource = this.warehoseConfigTemplate.Config.Templates.Select(w => w).Where(w => w.IsDeleted == false).ToList();
                }
            }
            catch (Exception ex)
            {
                // Outer handler, same logging style as the inner one; reached for failures outside
                // the service exchange.
                this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.ToString()), ex);
            }
        }

        /// <summary>
        /// Soft-deletes the template selected in the grid. The item is only flagged; it stays in
        /// Config.Templates and no service call is made here, so the change exists only in the
        /// in-memory configuration.
        /// </summary>
        private void DeleteTemplate()
        {
            // Current is the row under the grid cursor; the as-cast gives null when nothing is
            // selected or the row is of another type, and the method then does nothing.
            TemplateCatalogItem templateCatalogItemOld = this.templatesBindingSource.Current as TemplateCatalogItem;

            if (templateCatalogItemOld == null)
                return;

            // The user must answer Yes; No or closing the box leaves the item unchanged.
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на {templateCatalogItemOld.Name} ({templateCatalogItemOld.TemplateTypeName}). Моля потвърдете.", "Изтриване на шаблон", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            // Because the binding source holds references to the same objects as Config.Templates,
            // flagging Current here marks the entry in the configuration itself.
            templateCatalogItemOld.IsDeleted = true;
            templateCatalogItemOld.DeletedAt = DateTime.Now;
            // Records who deleted the item, taken from the employee info of the hosting form, next
            // to the local time set on the line above.
            templateCatalogItemOld.DeletedFrom = this.mainForm.GetEmployeeInfo().PersonName;
            // The rebuilt list excludes the flagged item, which is how it leaves the grid. The
            // item still exists in Config.Templates with its deletion fields set.
            this.templatesBindingSource.DataSource = this.warehoseConfigTemplate.Config.Templates.Select(w => w).Where(w => w.IsDeleted == false).ToList();
        }

        /// <summary>
        /// Opens the editor matching the template type. Types not listed in the switch fall through
        /// and nothing happens.
        /// </summary>
        private void EditTemplate()
        {
            // Works on the grid's current row; with no selection there is nothing to edit and the
            // method returns.
            TemplateCatalogItem templateCatalogItemOld = this.templatesBindingSource.Current as TemplateCatalogItem;

            if (templateCatalogItemOld == null)
                return;

            // Each type is routed to the editor that matches how its content is stored: an
            // xlsx-based shipment template, an XtraReport layout, or a plain xlsx file.
            switch (templateCatalogItemOld.TemplateType)
            {
                // Shipment templates are loaded and saved through the warehouse service by
                // TemplateUri, not through the template-control command.
                case TemplateCatalogItemTypes.TP_XlsxTemplateFile_WMSShipment:
                    EditTemplateShipment(templateCatalogItemOld);
                    break;
                // All of these report types share one path that loads the layout as base64 and
                // opens the report designer; a new XtraReport type needs its own case here to be
                // editable.
                case TemplateCatalogItemTypes.TP_XtraReport_StockReceipt:
                case TemplateCatalogItemTypes.TP_XtraReport_StockReceiptDetailed:
                case TemplateCatalogItemTypes.TP_XtraReport_PackingList:
                case TemplateCatalogItemTypes.TP_XtraReport_PickingList:
                case TemplateCatalogItemTypes.TP_XtraReport_ShippingProtocol:
                case TemplateCatalogItemTypes.TP_XtraReport_ExUnitLabel:
                case TemplateCatalogItemTypes.TP_XtraReport_ArLabel:
                case TemplateCatalogItemTypes.TP_XtraReport_SkuLabel40x30:
                case TemplateCatalogItemTypes.TP_XtraReport_FlagsForms:
                case TemplateCatalogItemTypes.TP_XtraReport_PartialDispatch:
                case TemplateCatalogItemTypes.TC_XtraReport_ExLotLabel:
                case TemplateCatalogItemTypes.TP_XtraReport_TransportLabelFF:
                case TemplateCatalogItemTypes.TP_XtraReport_ShippingProtocolDetailed:
                case TemplateCatalogItemTypes.TP_XtraReport_MovementReport:
                case TemplateCatalogItemTypes.TP_XtraReport_DeliveryDocument:
                case TemplateCatalogItemTypes.TP_XtraReport_PickingDocument:
                    EditTemplateXtraReport(templateCatalogItemOld);
                    break;
                // This type is edited as raw xlsx bytes in the spreadsheet dialog.
                case TemplateCatalogItemTypes.TP_XlsxTemplateFile_WmsTransportWeightInventoryReport:
                    EditTemplateXlsx(templateCatalogItemOld);
                    break;
            }
        }

        /// <summary>
        /// Loads a shipment template by the catalog item's TemplateUri, edits it in a modal editor
        /// and sends it back only when the editor closes with OK. The catalog item itself is not
        /// modified locally. A single try covers both service calls and the dialog, so any
        /// exception ends in the same log entry.
        /// </summary>
        private void EditTemplateShipment(TemplateCatalogItem Template)
        {
            AldedorSvc.WmsShipmentTemplate wmsShipmentTemplate = null;

            try
            {
                using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                {
                    // The fetch is addressed by TemplateUri alone; the rest of the catalog item is
                    // not sent.
                    AldedorSvc.WMS_WarehouseControlResponse response = svc.WMS_WarehouseControl(new AldedorSvc.WMS_WarehouseControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.WarehouseControlCommandTypes.WS_GetShipmentTemplate_SEND_XLSX,
                        TemplateUri = Template.TemplateUri
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (1)");
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                    {
                        return;
                    }

                    // Second null check, marked (2) in the log: the response exists and reports no
                    // errors but carries no template.
                    if (response.WmsShipmentTemplate == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (2)");
                        return;
                    }

                    wmsShipmentTemplate = response.WmsShipmentTemplate;

                    // The editor receives the fetched object itself, and that same instance is
                    // sent in the update below, so whatever the editor changes on it is what gets
                    // saved.
                    using (QuataZa.Editors.ShipmentTemplateEditor formEditor = new QuataZa.Editors.ShipmentTemplateEditor(this.mainForm, this.role, wmsShipmentTemplate))
                    {
                        formEditor.SetTitle("Редактиране на шаблон за пратка");

                        // The service client from the outer using stays open while the modal
                        // editor is shown and is reused for the update afterwards. Cancel skips
                        // the update and discards nothing on the server.
                        if (formEditor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The update is again addressed by TemplateUri, with the edited
                            // template object attached.
                            AldedorSvc.WMS_WarehouseControlResponse response1 = svc.WMS_WarehouseControl(new AldedorSvc.WMS_WarehouseControlRequest
                            {
                                SessionKey = this.mainForm.GetSessionKey(),
                                RoleKey = this.role.Key,
                                Command = AldedorSvc.WarehouseControlCommandTypes.WS_UpdateShipmentTemplate_SEND_XLSX,
                                TemplateUri = Template.TemplateUri,
                                WmsShipmentTemplate = wmsShipmentTemplate
                            });

                            // A null or error-bearing update response is only logged; there is no
                            // retry and nothing local to roll back.
                            if (response1 == null)
                            {
                                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (1)");
                                return;
                            }


                            if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response1.Log) > 0)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Fetches the stored report layout for the given catalog item and opens it in the report
        /// designer. Show is modeless and returns at once, so the using block closes the service
        /// client while the designer stays open. No save happens in this method.
        /// </summary>
        private void EditTemplateXtraReport(TemplateCatalogItem Template)
        {
            try
            {
                using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                {
                    AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.TemplateControlCommandTypes.TC_LoadXtraReportTemplate,
                        TemplateCatalogItem = Template
                    });

                    // On a null response or logged errors the designer is not opened.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (1)");
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                    {
                        return;
                    }

                    // The template arrives base64-encoded and is decoded to the report XML text
                    // that the designer is given together with the catalog item.
                    var reportXml = welnerio.Utils.Misc.Base64Decode(response.Base64CodedTemplate);

                    // The designer form is created outside any using block because it stays open
                    // after this method returns; disposing it here would close it.
                    QuataZa.Editors.xEditorForm xEditor = new QuataZa.Editors.xEditorForm(this.mainForm, this.role);

                    xEditor.SetReport(reportXml, Template);
                    xEditor.Show();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Loads the xlsx bytes of the template, lets the user edit them in a modal spreadsheet
        /// dialog, and saves the edited bytes back with TC_SaveXlsxTemplate. Cancelling the dialog
        /// returns without a save call. The same client is used for both the load and the save.
        /// </summary>
        private void EditTemplateXlsx(TemplateCatalogItem Template)
        {
            try
            {
                using (AldedorSvc.IenolasvcClient svc = new AldedorSvc.IenolasvcClient())
                {
                    AldedorSvc.COM_TemplateControlResponse response = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.TemplateControlCommandTypes.TC_LoadXlsxTemplate,
                        TemplateCatalogItem = Template
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (1)");
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log) > 0)
                    {
                        return;
                    }

                    using (welnerio.Excel.InternalExcel ie = new welnerio.Excel.InternalExcel())
                    {
                        // The bytes are passed to the dialog as returned by the service; a failure
                        // inside the spreadsheet component is caught by the outer handler and
                        // logged.
                        ie.SetXlsContent(response.TemplateXlsxBytes);

                        // Any result other than OK leaves the stored template unchanged.
                        if (ie.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }

                        // The save sends the catalog item again so the server knows which template
                        // to overwrite, together with the current content read back from the
                        // dialog.
                        AldedorSvc.COM_TemplateControlResponse responseSave = svc.COM_TemplateControl(new AldedorSvc.COM_TemplateControlRequest
                        {
                            SessionKey = this.mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = AldedorSvc.TemplateControlCommandTypes.TC_SaveXlsxTemplate,
                            TemplateCatalogItem = Template,
                            TemplateXlsxBytes = ie.GetXlsContent()
                        });

                        // Save failures are only logged; the edited content is lost once the
                        // dialog is disposed.
                        if (responseSave == null)
                        {
                            this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - сървъра не върна резултат (1)");
                            return;
                        }

                        if (this.mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", responseSave.Log) > 0)
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseTemplateConfigControl.EditTemplate) - {ex.ToString()}");
            }
        }

        /// <summary>
        /// Each of the handlers below only forwards to the matching member of the partial class, so
        /// the behaviour lives in those members.
        /// </summary>
        private void btnAddDo_Click(object sender, EventArgs e)
        {
            this.AddNewDoType();
        }

        private void btnAddDd_Click(object sender, EventArgs e)
        {
            this.AddNewDdType();
        }

        private void btnAddPo_Click(object sender, EventArgs e)
        {
            this.AddNewPoType();
        }

        private void btnAddPd_Click(object sender, EventArgs e)
        {
            this.AddNewPdType();
        }

        private void doEditEdit_Click(object sender, EventArgs e)
        {
            this.EditDoType();
        }

        private void ddEditEdit_Click(object sender, EventArgs e)
        {
            this.EditDdType();
        }

        private void poEditEdit_Click(object sender, EventArgs e)
        {
            this.EditPoType();
        }

        private void pdEditEdit_Click(object sender, EventArgs e)
        {
            this.EditPdType();
        }

        private void doDeleteEdit_Click(object sender, EventArgs e)
        {
            this.DeleteDoType();
        }

        private void ddDeleteEdit_Click(object sender, EventArgs e)
        {
            this.DeleteDdType();
        }

        private void poDeleteEdit_Click(object sender, EventArgs e)
        {
            this.DeletePoType();
        }

        private void pdDeleteEdit_Click(object sender, EventArgs e)
        {
            this.DeletePdType();
        }

        /// <summary>
        /// Forwards to AddFilter, which works with the filter list defined in the other part of the
        /// class.
        /// </summary>
        private void btnAddFilter_Click(object sender, EventArgs e)
        {
            this.AddFilter();
        }

        private void btnRemoveFilter_Click(object sender, EventArgs e)
        {
            this.RemoveFilter();
        }

        /// <summary>
        /// Builds a blank shipment template bound to the configured warehouse and opens it in the
        /// editor. On OK the edited object is passed on to CreateShipmentTemplate; on Cancel it is
        /// discarded and the server is not called.
        /// </summary>
        private void btnAddNewTemplateShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AldedorSvc.WmsShipmentTemplate wmsShipmentTemplate = null;

            wmsShipmentTemplate = new WmsShipmentTemplate();
            wmsShipmentTemplate.WarehouseId = this.warehoseConfigTemplate.Config.WarehouseId;
            wmsShipmentTemplate.WarehouseName = this.warehoseConfigTemplate.Config.WarehouseName;
            // Default display name made of a no-name marker, the warehouse name and the warehouse
            // id; for a warehouse named Main with id 7 it reads "<Без име>, Main, 7".
            wmsShipmentTemplate.TemplateName = $"<Без име>, {this.warehoseConfigTemplate.Config.WarehouseName}, {this.warehoseConfigTemplate.Config.WarehouseId}";

            // The editor gets the new object itself, so any edits it makes are already on
            // wmsShipmentTemplate when it is handed on below.
            using (QuataZa.Editors.ShipmentTemplateEditor formEditor = new QuataZa.Editors.ShipmentTemplateEditor(this.mainForm, this.role, wmsShipmentTemplate))
            {
                formEditor.SetTitle("Създаване на шаблон за пратка");

                if (formEditor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.CreateShipmentTemplate(wmsShipmentTemplate);
                }
            }
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            this.DeleteTemplate();
        }

        /// <summary>
        /// Opens the menu of template types at the mouse pointer; Cursor.Position is in screen
        /// coordinates. Its items are the btnAddNewTemplate handlers below, each forwarding to one
        /// create method.
        /// </summary>
        private void btnAddTemplate_Click(object sender, EventArgs e)
        {
            this.templatesPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnEditTemplate_Click(object sender, EventArgs e)
        {
            this.EditTemplate();
        }

        /// <summary>
        /// These popup-menu handlers each forward to one create method; the movement report,
        /// delivery document and picking document entries use the create methods defined above.
        /// </summary>
        private void btnAddNewTemplateExportUnitLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateExportUnitLabelTemplate();
        }

        private void btnAddNewTemplateShippingProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateShippingProtocolTemplate();
        }

        private void btnAddNewTemplatePartialDispatchProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreatePartialDispatchProtocolTemplate();
        }

        private void btnAddNewTemplatePackingListSimple_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreatePackingListSimpleTemplate();
        }

        private void btnAddNewTemplatePackingListPickAndPack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreatePackingListPickAndPackTemplate();
        }

        private void btnAddNewTemplatePickingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreatePickingListTemplate();
        }

        private void btnAddNewTemplateBrirenexTransportUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateTransportUnitLabelTemplate();
        }

        private void btnAddNewTemplateArticleLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateArticleLabelTemplate();
        }

        private void btnAddNewTemplateInventoryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateInventoryReportTemplate();
        }

        private void btnAddNewTemplateExtendedInventoryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateExtendedInventoryReportTemplate();
        }

        private void btnAddNewTemplateMovementReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateMovementReportTemplate();
        }

        private void btnAddNewTemplateDeliveryDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateDeliveryDocumentExportTemplate();
        }

        private void btnAddNewTemplatePickingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreatePickingDocumentExportTemplate();
        }

        private void btnAddNewDeliveryStockReceiptTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateDeliveryStockReceiptTemplate();
        }

        /// <summary>
        /// Edits the list of additional SKU barcode scanners in a modal editor, then refreshes the
        /// summary text and the bound controls.
        /// </summary>
        private void SkuBarcodeScannersSummaryEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A missing list is replaced by an empty one so the editor always receives a list
            // instance that it shares with the configuration.
            if (this.warehoseConfigTemplate.Config.SkuBarcodeScanners == null)
            {
                this.warehoseConfigTemplate.Config.SkuBarcodeScanners = new List<WmsWarehouseConfigBarcodeScanner>();
            }


            using (Editors.AdditionalBarcodeScannersConfigEditor form = new Editors.AdditionalBarcodeScannersConfigEditor(this.warehoseConfigTemplate.Config.SkuBarcodeScanners))
            {
                // The dialog result is ignored: whatever the shared list holds after the editor
                // closes is summarized, whether the user confirmed or cancelled.
                form.ShowDialog();

                // The summary joins the scanner names with a comma and a space; names A and B give
                // "A, B", and an empty list gives an empty string.
                this.warehoseConfigTemplate.Config.SkuBarcodeScannersSummary = string.Join(", ", this.warehoseConfigTemplate.Config.SkuBarcodeScanners.Select(s => s.ScannerName).ToArray());

                // ResetBindings(true) makes every control bound to the configuration reread its
                // values, so the new summary text appears without rebinding the data source.
                this.warehouseConfigBindingSource.ResetBindings(true);
            }
        }

        /// <summary>
        /// Forwards to CreateExLotLabelTemplate in the other part of the class.
        /// </summary>
        private void btnAddNewTemplateExLotLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateExLotLabelTemplate();
        }

        /// <summary>
        /// Forwards to CreateDeliveryStockDetailReceiptTemplate in the other part of the class.
        /// </summary>
        private void btnAddNewDeliveryStockReceiptDetailedTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateDeliveryStockDetailReceiptTemplate();
        }

        /// <summary>
        /// Forwards to CreateShippingProtocolDetailTemplate in the other part of the class.
        /// </summary>
        private void btnAddNewTemplateShippingProtocolDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateShippingProtocolDetailTemplate();
        }
    }
}
