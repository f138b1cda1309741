/*
 * Defines an exception type that carries nothing beyond an optional message text.
 */
using System;

namespace welnerio.Exceptions
{
    public class ConfigurationNotFoundException: Exception
    {
        public ConfigurationNotFoundException()
        {

        }

        public ConfigurationNotFoundException(String Message):base(Message)
        {

        }
    }
}
