/*
 * Lists the modules from the server, loads the CRM settings of the picked module or builds
 * defaults when none exist, and saves them through MdoUtils.
 */
using System.Collections;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;

namespace calverix.QuataZa.Inserts.CRM
{
    /// <summary>
    /// Общите настройки на CRM за избрания модул (CrmManagerConfig, без роля). Вложка на навигатора на QuataZa:
    /// Exec зарежда модулите и настройките на първия; "Запис" записва настройките.
    /// </summary>
    public class CRMConfig : ConfigPickerPanel
    {
        public CRMConfig() : base("CompanyName")
        {
        }

        protected override IList GetItems()
        {
            using (var client = new IenolasvcClient())
            {
                var response = client.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = ModuleControlCommandTypes.List });
                // A missing response or item list is logged and yields null instead of throwing.
                if (response == null || response.Items == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (CRMConfig.GetItems) - сървъра не върна резултат", true);
                    return null;
                }
                // A logger result above zero also yields null.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на модулите", response.Log, true) > 0) return null;
                return response.Items;
            }
        }

        protected override object LoadConfig(object Item)
        {
            var module = (BrirenexModuleContainer)Item;
            // When the server has no config, the defaults are keyed to the MGR system and the CRM
            // module with an empty RoleKey, ClientId1 and BrirenexModuleId both set to the
            // module's id, and no allowed employees; for example, module 7 gets ClientId1 7.
            return new MdoService(mainForm, role).GetCrmConfig(module.BrirenexModuleId)
                ?? new CrmManagerConfig { SystemId = (int)enolasys_types.enolasys_MGR, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = "", ClientId1 = module.BrirenexModuleId, BrirenexModuleId = module.BrirenexModuleId, AllowedEmployeeIds = new List<int>() };
        }

        protected override void SaveConfig(object Config)
        {
            new MdoUtils(mainForm, role).SaveMdo((CrmManagerConfig)Config);
        }
    }
}
