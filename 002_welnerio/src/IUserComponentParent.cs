/*
 * Contract for a parent that offers Cancel and Select, plus Exit with an untyped sender.
 */
namespace welnerio
{
    public interface IUserComponentParent
    {
        void Cancel();
        void Exit(object Sender);
        void Select();
    }
}
