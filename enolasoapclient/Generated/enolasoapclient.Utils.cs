// Service reference of the application server (Ienolasvc): data contracts, service contract and client.
namespace enolasoapclient.Utils
{
    // keeps the namespace that the files' using directives name
    internal static class NamespaceAnchor { }
}
