/*
 * Defines an exception type with only a parameterless constructor.
 */
using System;

namespace welnerio.Exceptions
{
    public class EmptyListException: Exception
    {
        public EmptyListException()
        {

        }
    }
}
