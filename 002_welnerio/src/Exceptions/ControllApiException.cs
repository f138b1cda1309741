/*
 * Defines an exception type that carries nothing beyond an optional message.
 */
using System;

namespace welnerio.Exceptions
{
    public class ControllApiException: Exception
    {
        public ControllApiException()
        {

        }

        public ControllApiException(String Message):base(Message)
        {

        }
    }
}
