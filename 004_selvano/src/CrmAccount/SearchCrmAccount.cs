using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.CrmAccount
{
    /// <summary>
    /// Finds a CRM account by a part of its name and returns the chosen one (GetSelected); the
    /// same search that the shipment editors use for a customer.
    /// </summary>
    public class SearchCrmAccount : norrevik.Shipments.ShipmentEditors.SearchShipmentCustomerForm
    {
        public SearchCrmAccount(IMainForm MainForm, RoleContainer Role)
            : base(MainForm, Role)
        {
        }
    }
}
