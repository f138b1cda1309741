/*
 * Defines an exception that bundles a service procedure log with service, procedure and title
 * names.
 */
using enolasoapclient.AldedorSvc;
using System;

namespace welnerio.Exceptions
{
    public class ServiceCallCompletedWithServerErrors: Exception
    {
        public ProcedureLog ServiceCallProcedureLog { get; set; }
        public String ServiceName { get; set; }
        public String ProcedureName { get; set; }
        public String ErrorTitle { get; set; }

        public ServiceCallCompletedWithServerErrors()
        {

        }

        public ServiceCallCompletedWithServerErrors(String Message):base(Message)
        {

        }

        /// <summary>
        /// This constructor calls the parameterless base, so Message keeps Exception's default text
        /// and the details live only in the properties; ErrorTitle is an empty string when omitted.
        /// </summary>
        public ServiceCallCompletedWithServerErrors(String ServiceName, ProcedureLog ServiceCallProcedureLog, String ProcedureName, String ErrorTitle = "")
        {
            this.ServiceCallProcedureLog = ServiceCallProcedureLog;
            this.ServiceName = ServiceName;
            this.ProcedureName = ProcedureName;
            this.ErrorTitle = ErrorTitle;
        }
    }
}
