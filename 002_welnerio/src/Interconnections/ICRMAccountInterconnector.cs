/*
 * Selects a CRM account for a company id and wraps it in a typed select result.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Interconnections
{
    public interface ICRMAccountInterconnector
    {
        InterconnectorSelectResult<CRMAccountBrowserContainer> SelectAccount(int CompanyId);
    }
}
