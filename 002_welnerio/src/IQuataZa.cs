/*
 * Contract with a single parameterless Exec method and no return value.
 */
namespace welnerio
{
    public interface IQuataZa
    {
        void Exec();
        
    }
}
