/*
 * Defines an exception type with only a parameterless constructor.
 */
using System;

namespace welnerio.Exceptions
{
    public class ServiceCallException: Exception
    {
        public ServiceCallException()
        {

        }
    }
}
