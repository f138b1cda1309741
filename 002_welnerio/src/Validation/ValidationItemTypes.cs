/*
 * Severity levels for validation items, ordered Info, Warning, Error.
 */
namespace welnerio.Validation
{
    public enum ValidationItemTypes
    {
        Info,
        Warning,
        Error
    }
}
