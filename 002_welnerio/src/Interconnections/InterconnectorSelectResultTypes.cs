/*
 * Three outcome values: Ok, Cancel and NoItems.
 */
namespace welnerio.Interconnections
{
    public enum InterconnectorSelectResultTypes
    {
        Ok,
        Cancel,
        NoItems
    }
}
