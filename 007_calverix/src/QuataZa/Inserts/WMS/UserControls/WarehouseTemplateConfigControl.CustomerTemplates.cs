/*
 * Adds new customer document templates to the warehouse configuration, with one method per
 * template kind and nearly the same steps in each. A TemplateEditorForm dialog collects the
 * template name, and for three kinds also its options; any result other than OK ends the method
 * with no change. A TemplateCatalogItem is then built with a new GUID id, a fixed type and display
 * name, and a placeholder URI. Every method except CreatePackingListSimpleTemplate sends that item
 * to the service with the NEW command and appends the item the service returns to the shared
 * warehoseConfigTemplate.Config.Templates list. Each method then rebuilds the grid's binding
 * source from the entries of that list that are not deleted, and sends failures to mainForm's
 * logger.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Linq;
using System.Windows.Forms;
using calverix.QuataZa.Editors;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    public partial class WarehouseTemplateConfigControl : XtraUserControl
    {
        /// <summary>
        /// Creates a stock receipt template: dialog, local item, NEW request, then append and
        /// rebind. Each early return inside the using blocks still disposes the dialog and the
        /// client before the method leaves.
        /// </summary>
        private void CreateDeliveryStockReceiptTemplate()
        {
            // The outer try handles failures outside the service call, such as in the dialog, in
            // reading Templates when Config is null, or in the rebind, and logs them instead of
            // letting them reach the caller.
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    // Cancel, closing the window or any other non-OK result ends the method before
                    // the list is touched. A cancelled dialog therefore never creates an empty
                    // Templates list.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // Templates can be null for a configuration that has no templates yet.
                    // Creating the list here keeps the later Add from throwing, and this happens
                    // only after the dialog was accepted.
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }

                    // The GUID id and the placeholder URI only travel in the request. The list
                    // later receives the object the service sends back, not this one.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName(), TemplateType = TemplateCatalogItemTypes.CustomerStockReceipt, TemplateTypeName = "Шаблон за складова разписка", TemplateUri = "Place for template name" };
                    try
                    {
                        // A new client is made for each call and disposed by the using block, also
                        // when one of the returns below leaves early.
                        using (var ws = new IenolasvcClient())
                        {
                            // The request pairs the current session key and role key with the NEW
                            // command and the locally built item.
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            // A null response is logged as an internal error and ends the method
                            // with nothing added.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // LogAldedorResponse is given the response log and a caption. Any
                            // result above zero is treated as failure and ends the method before
                            // the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // From here on t is the service's object, so the id and the other
                            // fields stored in the list are the values the service returned.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch returns, so the locally built item is not added when the
                        // server call fails.
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // This line is reached only after a successful server call. Returns from
                    // inside the using block and from the inner catch skip it.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    // ToList builds a new filtered list, so the binding source holds a snapshot
                    // and not Templates itself. That is why it is rebuilt after every Add.
                    // Example: with three stored templates, one of them marked IsDeleted, adding a
                    // fourth makes the grid show three rows.
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // The using block has already disposed the dialog by the time this runs, so only
                // the logging is left to do.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Follows the same steps as CreateDeliveryStockReceiptTemplate for the detailed stock
        /// receipt type. Messages here are built with Misc.GetInternalErrorMessage, and exceptions
        /// go to LogException, which also receives the exception object.
        /// </summary>
        private void CreateDeliveryStockDetailReceiptTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // Only the type and its display name differ from the plain stock receipt item.
                    // No options are read from the dialog.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , TemplateType = TemplateCatalogItemTypes.CustomerDetailsStockReceipt, TemplateTypeName="Шаблон за подробна складова разписка", TemplateUri="Place for template name"};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            if (rr == null)
                            {
                                // The "(1)" text keeps the same marker that the other methods use
                                // for a missing response, now wrapped by
                                // Misc.GetInternalErrorMessage.
                                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // A result above zero from the response log check ends the method
                            // before the Add, as in the other methods.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The returned item replaces the local one before it is stored.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The "1:" prefix marks a failure during the server call. The template is
                        // not added in this case.
                        mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("1: {0}", ex.ToString()), ex, true);
                        return;
                    }
                    // The entry goes at the end of Templates, and because Where keeps the source
                    // order, it is also last in the rebuilt list.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // The "2:" prefix marks a failure outside the service call, such as in the dialog,
                // in the list setup or in the rebind.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("2: {0}", ex.ToString()), ex, true);
            }
        }

        /// <summary>
        /// Creates a simple packing list template without calling the service: the item built here
        /// goes straight into Templates.
        /// </summary>
        private void CreatePackingListSimpleTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    // As in the other methods, a dialog that is not accepted leaves both the list
                    // and the grid unchanged.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // Because this item is stored as built, its TemplateCatalogItemId is the GUID
                    // made here and TemplateUri keeps the placeholder text.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , TemplateType = TemplateCatalogItemTypes.CustomerPackingList, TemplateTypeName="Шаблон за опаковъчен лист", TemplateUri="Place for template name"};
                    // With no service step, this Add happens as soon as the dialog is accepted and
                    // the item is built.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // If the rebind throws after the Add, the new item stays in Templates even though
                // this catch logs an error.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// Creates a pick-and-pack packing list template. This is one of the three kinds that also
        /// store the options the dialog returns.
        /// </summary>
        private void CreatePackingListPickAndPackTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // GetOptions is read while the dialog is still inside its using block, and the
                    // value travels to the service together with the name.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , TemplateType = TemplateCatalogItemTypes.CustomerPackingListPickAndPack, TemplateTypeName="Шаблон за опаковъчен лист с експотни опаковки", TemplateUri="Place for template name", Options=f.GetOptions()};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            // A missing response is logged and ends the method, so nothing is
                            // added.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log ends the method before
                            // the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The stored item is the one the service returns, so whether the
                            // options are kept depends on that response.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // Reached only after the service accepted the item. Every early return above
                    // skips both this Add and the rebind.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Failures outside the service call, including in GetOptions, are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// Creates a picking list template using the same dialog, NEW request and rebind steps as
        /// the stock receipt method, with no options.
        /// </summary>
        private void CreatePickingListTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // Only the type and its display name separate this item from the other kinds
                    // that carry no options.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , TemplateType = TemplateCatalogItemTypes.CustomerPickingList, TemplateTypeName="Шаблон за лист за набиране" , TemplateUri="Place for template name"};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            // If the call throws, the inner catch logs it and returns without
                            // adding the local item.
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t });
                            // A null response is logged and ends the method before the Add.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log also ends the method
                            // before the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The item the service returns is what ends up in the list and the
                            // grid.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // Reached only after a successful response; the new entry goes at the end of
                    // Templates.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Failures in the dialog, the list setup or the rebind are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Creates a template for transport unit labels. It reads no options and otherwise follows
        /// the stock receipt steps.
        /// </summary>
        private void CreateTransportUnitLabelTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // The type constant and its display name are the only fields that set this
                    // kind apart.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , TemplateType = TemplateCatalogItemTypes.CustomerTransportUnitsLables, TemplateTypeName="Шаблон за етикети на транспортни единици", TemplateUri="Place for template name"};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            // A null response ends the method before the Add.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log is treated as failure
                            // and ends the method before the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The returned object replaces the local item, so the list stores the
                            // service's version.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    // The grid gets a new filtered snapshot that includes the just-added item,
                    // unless that item is marked IsDeleted.
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// Creates an article label template and stores the dialog's options, as the pick-and-pack
        /// and lot label methods also do.
        /// </summary>
        private void CreateArticleLabelTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // Options is set next to the name here. The placeholder URI text differs from
                    // the one used by the receipt and list kinds.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , Options = f.GetOptions() , TemplateType = TemplateCatalogItemTypes.CustomerArticleLabels , TemplateTypeName="Шаблон за етикети на артикули" , TemplateUri="Place for template URI"};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            // A null response is logged and ends the method before the Add.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log is treated as failure
                            // and ends the method.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // From here on t holds the service's item, including whatever options
                            // it returns.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // Reached only on success. All failure paths above return before this Add.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Failures outside the service call, including in GetTemplateName or GetOptions,
                // are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// Creates a label template for the extended article label type and stores the dialog's
        /// options, with the same service steps as the other kinds.
        /// </summary>
        private void CreateExLotLabelTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if(warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }
                    
                    // This item carries options, like the article label item, but uses the
                    // CustomerExArticleLabels type.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName() , Options = f.GetOptions() , TemplateType = TemplateCatalogItemTypes.CustomerExArticleLabels , TemplateTypeName="Шаблон за етикети с партида и/или срок на годност" , TemplateUri="Place for template URI"};
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t});
                            // A missing response is logged and ends the method before the Add.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log ends the method before
                            // the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The returned item replaces the local one before it is stored.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // Reached only when the service call succeeded.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Exceptions that occur outside the inner try are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Creates an inventory report template with no options, following the same dialog,
        /// request, append and rebind steps.
        /// </summary>
        private void CreateInventoryReportTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }

                    // The type constant and its display name set this item apart. The URI is again
                    // only placeholder text.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName(), TemplateType = TemplateCatalogItemTypes.CustomerInventoryReport, TemplateTypeName = "Шаблон за справка за наличност", TemplateUri = "Place for template URI" };
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t });
                            // A null response ends the method with nothing added.
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            // Any result above zero from the response log is treated as failure
                            // and ends the method before the Add.
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The service's item is the one that gets stored.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    // Rebuilding the snapshot makes the new row visible, because the old
                    // DataSource list does not see later Adds.
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Failures in the dialog, the list setup or the rebind are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Creates an extended inventory report template. It differs from
        /// CreateInventoryReportTemplate only in the type and its display name.
        /// </summary>
        private void CreateExtendedInventoryReportTemplate()
        {
            try
            {
                using (var f = new TemplateEditorForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (warehoseConfigTemplate.Config.Templates == null)
                    {
                        warehoseConfigTemplate.Config.Templates = new System.Collections.Generic.List<TemplateCatalogItem>();
                    }

                    // No options are read, so any options on the stored entry are whatever the
                    // service returns.
                    TemplateCatalogItem t = new TemplateCatalogItem { TemplateCatalogItemId = Guid.NewGuid().ToString(), Name = f.GetTemplateName(), TemplateType = TemplateCatalogItemTypes.CustomerExtendedInventoryReport, TemplateTypeName = "Шаблон за разширена справка за наличност", TemplateUri = "Place for template URI" };
                    try
                    {
                        using (var ws = new IenolasvcClient())
                        {
                            // A null response, logged errors or a throw end the method before the
                            // Add, so the grid only changes on success.
                            var rr = ws.COM_TemplateControl(new COM_TemplateControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = TemplateControlCommandTypes.NEW, TemplateCatalogItem = t });
                            if (rr == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - сървъра не върна резултат (1)"), true);
                                return;
                            }
                            if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", rr.Log, true) > 0)
                            {
                                return;
                            }
                            // The returned item replaces the locally built one.
                            t = rr.TemplateCatalogItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
                        return;
                    }
                    // Reached only after a successful response. This is the last change to
                    // Templates in the method.
                    warehoseConfigTemplate.Config.Templates.Add(t);
                    // The filter drops entries marked IsDeleted, so the grid shows only live
                    // templates, the new one included.
                    templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => w.IsDeleted == false).ToList();
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the dialog, the list setup or the rebind are logged here.
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseTemplateConfigControl.CreateShipmentTemplate) - {0}", ex.ToString()), true);
            }
        }
    }
}
