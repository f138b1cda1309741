/*
 * Defines an exception type whose only data is an optional message.
 */
using System;

namespace welnerio.Exceptions
{
    public class PassException: Exception
    {
        public PassException()
        {

        }

        public PassException(String Message):base(Message)
        {

        }
    }
}
