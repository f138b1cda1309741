/*
 * Contract with one parameterless call, NewShipmentOrder, that returns nothing.
 */
namespace welnerio
{
    public interface IShipmentOrder
    {
        void NewShipmentOrder();
    }
}
