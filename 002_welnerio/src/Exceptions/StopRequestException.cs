/*
 * Defines an exception type that carries nothing beyond an optional message.
 */
using System;

namespace welnerio.Exceptions
{
    public class StopRequestException: Exception
    {
        public StopRequestException()
        {

        }

        public StopRequestException(String Message):base(Message)
        {

        }
    }
}
