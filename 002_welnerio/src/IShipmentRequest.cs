/*
 * Contract that executes a shipment request, given the host main form.
 */
namespace welnerio
{
    public interface IShipmentRequest
    {
        void ExecuteShipmentRequest(IMainForm MainForm);
    }
}
