/*
 * Implements IMessageReceiver with a ProcessMessage that discards every message and its arguments.
 */
using welnerio.Services;

namespace welnerio.Utils
{
    public class NullMessageReceiver : IMessageReceiver
    {
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            return;
        }
    }
}
