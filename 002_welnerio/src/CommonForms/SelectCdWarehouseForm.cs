/*
 * Lets the user pick a CD warehouse from a list that the constructor fills once through
 * CDWarehouseService, either for one country or unfiltered. GetSelected then reads back the
 * current item.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Избор на склад (терминал); Config може да е null: тогава се показват всички складове.
    /// </summary>
    public class SelectCdWarehouseForm : ListSelectForm
    {
        public SelectCdWarehouseForm(IMainForm MainForm, RoleContainer Role, SelectCdWarehouseFormConfig Config)
        {
            Text = "Избор на склад";
            var service = new CDWarehouseService(MainForm, Role);
            // A null Config, or one whose IsForCountry is false, takes the unfiltered branch.
            // CountryCode is read only when IsForCountry is true.
            if (Config != null && Config.IsForCountry)
            {
                SetItems(service.GetCDWarehousesByCountry(Config.CountryCode));
            }
            else
            {
                SetItems(service.GetCDWarehouses());
            }
        }

        public CDWarehouseContainer GetSelected()
        {
            // The as cast yields null when nothing is current or the current item is not a
            // CDWarehouseContainer.
            return Current as CDWarehouseContainer;
        }
    }
}
