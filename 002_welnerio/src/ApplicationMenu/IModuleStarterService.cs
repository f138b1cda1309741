/*
 * Contract for starting a module from a UserModuleStatupInfo startup record.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.ApplicationMenu
{
    public interface IModuleStarterService
    {
        void StartModule(UserModuleStatupInfo StartupInfo);
    }
}
