/*
 * Searches CRM accounts for a role using an untyped parameter array.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Interfaces
{
    public interface ICrm
    {
        CRMAccountBrowserContainer SearchCrmAccount(RoleContainer Role, object[] Params);
    }
}
