/*
 * Defines an exception type that carries nothing beyond an optional message.
 */
using System;

namespace welnerio.Exceptions
{
    public class CheckPrerequiresException: Exception
    {
        public CheckPrerequiresException()
        {

        }

        public CheckPrerequiresException(String Message):base(Message)
        {

        }
    }
}
