/*
 * Contract for shipment multi-actions: two name getters, Exec taking a
 * ShipmentMultyProcessorContext, and a parameterless Finish.
 */
namespace norrevik.Shipments.MultyActions
{
    public interface IShipmentMultyActionProcessor
    {
        string GetName();
        void Exec(ShipmentMultyProcessorContext Context);
        string GetActionName();
        void Finish();
    }
}
