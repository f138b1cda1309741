/*
 * Factory whose one member returns a CRM account interconnector.
 */
namespace welnerio.Interconnections
{
    public interface IInterconnectorFactory
    {
        ICRMAccountInterconnector GetCRMAccountInterconnector();
    }
}
