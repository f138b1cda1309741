/*
 * Looks up a parameter by name and returns it as an untyped object.
 */
namespace welnerio.Interfaces
{
    public interface ICaseContext
    {
        object GetParam(string ParamName);
    }
}
