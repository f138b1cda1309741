/*
 * Contract for receiving a text message together with an untyped content and sender.
 */
namespace welnerio
{
    public interface IMessageReceiver
    {
        void ProcessMessage(string MessageText, object MessageContent, object Sender);
    }
}
