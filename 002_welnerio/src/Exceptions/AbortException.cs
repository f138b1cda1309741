/*
 * Defines an exception type whose only data is an optional message.
 */
using System;

namespace welnerio.Exceptions
{
    public class AbortException: Exception
    {
        public AbortException()
        {

        }

        public AbortException(String Message):base(Message)
        {

        }
    }
}
