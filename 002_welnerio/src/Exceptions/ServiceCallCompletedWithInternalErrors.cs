/*
 * Defines an exception that records the name of a service next to the usual message.
 */
using System;

namespace welnerio.Exceptions
{
    public class ServiceCallCompletedWithInternalErrors: Exception
    {

        public String ServiceName { get; set; }

        public ServiceCallCompletedWithInternalErrors()
        {

        }

        /// <summary>
        /// Both values are needed together; the message goes to the base Exception.
        /// </summary>
        public ServiceCallCompletedWithInternalErrors(String ServiceName, String Message):base(Message)
        {
            this.ServiceName = ServiceName;
        }
    }
}
