/*
 * Carries validation results in an exception: either a message with an optional numeric code, or
 * error and warning counts with the validation items, which can be rendered as text one item per
 * line.
 */
using welnerio.Validation;
using System;
using System.Collections.Generic;
using System.Text;

namespace welnerio.Exceptions
{
    public class ValidationException : Exception
    {
        public int ErrorCode { get; set; }
        public int ErrorCount { get; set; }
        public int WarningCount { get; set; }
        public List<ValidationItem> Items { get; set; }

        public ValidationException()
        { }

        public ValidationException(string Message) : base(Message)
        { }

        public ValidationException(string Message, int ErrorCode) : base (Message)
        {
            this.ErrorCode = ErrorCode;
        }

        /// <summary>
        /// Passes no message to the base Exception, so the details live only in the counts and
        /// Items.
        /// </summary>
        public ValidationException(int ErrorCount, int WarningCount, List<ValidationItem> Items)
        {
            this.ErrorCount = ErrorCount;
            this.WarningCount = WarningCount;
            this.Items = Items;
        }

        public string GetValidationItemsAsString()
        {
            var Sb = new StringBuilder();
            // Items stays null after the message-only constructors, so the result is then an empty
            // string.
            if (this.Items != null)
            {
                foreach (var I in this.Items)
                {
                    // Each item becomes one line: its message, then its code in parentheses.
                    Sb.AppendLine(string.Format("{0} ({1})", I.Message, I.Code));
                }
            }
            return Sb.ToString();
        }
    }
}
