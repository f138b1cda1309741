using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments
{
    /// <summary>
    /// Picks the destination (and so the template) of a new shipment from the profile's list.
    /// </summary>
    public class ShipmentDestinationSelectForm : PlainEditForm
    {
        public ShipmentDestinationSelectForm(IEnumerable<ShipmentDestination> Destinations)
        {
            Pick(Destinations, "Name", "Избор на направление");
        }

        public ShipmentDestination GetSelectedDestination()
        {
            return PickedItem as ShipmentDestination;
        }
    }
}
