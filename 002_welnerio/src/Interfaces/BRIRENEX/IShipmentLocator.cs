/*
 * Contract to locate a shipment by its integer id, returning nothing.
 */
namespace welnerio.Interfaces.BRIRENEX
{
    public interface IShipmentLocator
    {
        void Locate(int ShipmentId);
    }
}
