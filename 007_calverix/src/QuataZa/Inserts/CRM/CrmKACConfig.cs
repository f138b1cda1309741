using System.Collections;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;

namespace calverix.QuataZa.Inserts.CRM
{
    /// <summary>
    /// Настройки на ключовите клиенти (KAC) в CRM за избраната фирма (CrmManagerKACConfig на ролята: мениджърите
    /// на ключови клиенти и техните сметки). Вложка на навигатора на QuataZa; "Запис" записва настройките.
    /// </summary>
    public class CrmKACConfig : ConfigPickerPanel
    {
        public CrmKACConfig() : base("CompanyName")
        {
        }

        protected override IList GetItems()
        {
            return new AccountingService(mainForm, role).GetCompanyAccountings();
        }

        protected override object LoadConfig(object Item)
        {
            // Keyed as the key-account browser loads it.
            var key = new CrmManagerKACConfig { Authorized = false, SystemId = (int)enolasys_types.enolasys_MGR, ModuleId = 500, RoleKey = role.Key, ClientId1 = ((CompanyAccountingContainer)Item).CompanyId };
            var loaded = new MdoUtils(mainForm, role).LoadMdo(key, false) as CrmManagerKACConfig ?? key;
            if (loaded.KeyAccountManagers == null) loaded.KeyAccountManagers = new List<CrmManagerKACConfigKAM>();
            return loaded;
        }

        protected override void SaveConfig(object Config)
        {
            new MdoUtils(mainForm, role).SaveMdo((CrmManagerKACConfig)Config);
        }
    }
}
