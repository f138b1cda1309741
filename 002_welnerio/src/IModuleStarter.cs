/*
 * Contract for starting a module identified only by its name string.
 */
namespace welnerio
{
    public interface IModuleStarter
    {
        void StartModule(string ModuleName);
    }
}
