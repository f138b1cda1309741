/*
 * Turns ListSelectForm into a shipment picker. The search text goes to the shipment service as a
 * lookup by reference, and the chosen row is read back as a ShipmentContainer.
 */
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;

namespace welnerio.NDoc
{
    /// <summary>
    /// Избор на пратка по референция, с която да се асоциира документ.
    /// </summary>
    public class NDocAssosiateToShipmentForm : ListSelectForm
    {
        public NDocAssosiateToShipmentForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Асоцииране с пратка";
            var service = new BrirenexService(MainForm, Role);
            Search = s => service.SearchShipments(new SearchShipmentsReq()
            {
                SearchMethodType = ShipmentSearchMethodTypes.FindByReference,
                Reference = s
            }).Shipments;
        }

        public ShipmentContainer GetSelected()
        {
            // The as cast yields null when Current is null or is not a ShipmentContainer.
            return Current as ShipmentContainer;
        }
    }
}
