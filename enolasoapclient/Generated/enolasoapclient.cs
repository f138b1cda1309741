// Service reference of the application server (Ienolasvc): data contracts, service contract and client.
namespace enolasoapclient
{
    [global::System.Runtime.Serialization.DataContract]
    public partial class EncodeHelper
    {
    }
}
