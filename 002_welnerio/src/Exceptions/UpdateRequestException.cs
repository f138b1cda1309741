/*
 * Defines an exception that must be built with both a message and an UpdateUrl string.
 */
using System;

namespace welnerio.Exceptions
{
    public class UpdateRequestException: Exception
    {
        public String UpdateUrl { get; set; }
        public UpdateRequestException(String Message, String UpdateUrl):base(Message)
        {
            this.UpdateUrl = UpdateUrl;
        }
    }
}
