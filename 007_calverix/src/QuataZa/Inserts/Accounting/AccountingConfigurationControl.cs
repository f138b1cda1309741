/*
 * Lists the company accountings, loads the accounting settings of the picked one by
 * CompanyAccountingId, and saves the edited settings back; each step builds a new
 * AccountingService with the panel's mainForm and role.
 */
using System.Collections;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Счетоводните настройки на избраната фирма (AccountingManagerConfig). Вложка на навигатора на QuataZa;
    /// "Запис" записва настройките.
    /// </summary>
    public class AccountingConfigurationControl : ConfigPickerPanel
    {
        public AccountingConfigurationControl() : base("CompanyName")
        {
        }

        protected override IList GetItems()
        {
            return new AccountingService(mainForm, role).GetCompanyAccountings();
        }

        protected override object LoadConfig(object Item)
        {
            // Item must be a CompanyAccountingContainer from GetItems; any other type throws
            // InvalidCastException.
            return new AccountingService(mainForm, role).LoadAccountingConfig(((CompanyAccountingContainer)Item).CompanyAccountingId);
        }

        protected override void SaveConfig(object Config)
        {
            new AccountingService(mainForm, role).SaveAccountingConfig((AccountingManagerConfig)Config);
        }
    }
}
