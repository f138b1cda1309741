/*
 * Contract to validate a ShipmentContainer, with no return value.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Validation
{
    public interface IShipmentValidator
    {
        void Validate(ShipmentContainer Shipment);
    }
}
