/*
 * Declares an assembly-internal callback type that takes no arguments and returns nothing.
 */
namespace selvano.ShipmentRequest
{
    internal delegate void Refiller();
}
