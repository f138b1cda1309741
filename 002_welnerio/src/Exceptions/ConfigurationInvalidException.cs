/*
 * Defines an exception type that carries nothing beyond an optional message text.
 */
using System;

namespace welnerio.Exceptions
{
    public class ConfigurationInvalidException: Exception
    {
        public ConfigurationInvalidException()
        {

        }

        public ConfigurationInvalidException(String Message):base(Message)
        {

        }
    }
}
