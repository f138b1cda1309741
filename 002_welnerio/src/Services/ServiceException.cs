/*
 * Exception type the service wrappers throw to report failed backend calls.
 */
using System;

namespace welnerio.Services
{
    public class ServiceException : Exception
    {
        public ServiceException()
        {
        }

        public ServiceException(string Message)
            : base(Message)
        {
        }
    }
}
