/*
 * Lists the transport-unit label templates from every warehouse configuration in a record list
 * panel. Refill asks the server for the configuration templates. If the reply is empty or its log
 * holds errors, it logs and stops. Otherwise it binds the flattened, filtered template list to the
 * panel's binding source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Шаблоните за етикет на транспортна единица (TemplateCatalogItemTypes.ExportUnitLabel) от шаблоните за
    /// конфигурация на складовете; добавят се в "Шаблони за конфигурация". Вложка на навигатора на QuataZa.
    /// </summary>
    public class ExportUnitsLabelsControl : RecordListPanel
    {
        /// <summary>
        /// The arguments pair each bound property with its column caption: name, kind and template
        /// URI.
        /// </summary>
        public ExportUnitsLabelsControl() : base("Name", "Наименование", "TemplateTypeName", "Вид", "TemplateUri", "Шаблон")
        {
        }

        protected override void Refill()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.GetConfigTemplates });
                    if (response == null || response.WarehoseConfigTemplates == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ExportUnitsLabelsControl.Refill) - сървъра не върна резултат", true);
                        return;
                    }
                    // A count above zero means the server log held errors, which have already been
                    // shown, so the previous data source is kept.
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0) return;
                    // Configurations with no Config or no Templates are skipped and deleted
                    // templates are hidden. A null Configs list binds an empty list.
                    itemsBS.DataSource = (response.WarehoseConfigTemplates.Configs ?? new List<WarehoseConfigTemplate>())
                        .Where(c => c.Config != null && c.Config.Templates != null)
                        .SelectMany(c => c.Config.Templates)
                        .Where(t => t.TemplateType == TemplateCatalogItemTypes.ExportUnitLabel && !t.IsDeleted).ToList();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ExportUnitsLabelsControl.Refill", ex, true);
            }
        }
    }
}
