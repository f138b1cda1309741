/*
 * Holds one validation result: its item type, numeric code, message text and the property it
 * concerns.
 */
namespace welnerio.Validation
{
    public class ValidationItem
    {
        public ValidationItemTypes ItemType { get; set; }
        public int Code { get; set; }
        public string Message { get; set; }
        public string PropertyName { get; set; }

    }
}
