namespace welnerio;

using System;

/// <summary>
/// Helper class providing functionality for formatting exception messages 
/// together with the messages of all their inner exceptions.
/// </summary>
public static class ExceptionMessageFormatter
{
    public static string FormatExceptionMessage(this Exception ex)
    {
        // A null ex throws here; the caller must pass a real exception.
        string message = ex.Message;

        if (ex.InnerException != null)
        {
            message = FormatExceptionMessageR(ex.InnerException, message);
        }

        return message;
    }

    private static string FormatExceptionMessageR(Exception ex, string outerMessage)
    {
        // Each level appends its message, so A→B→C gives "A [inner] -> B [inner] -> C".
        string message = $"{outerMessage} [inner] -> {ex.Message}";

        if (ex.InnerException != null) 
        {
            message = FormatExceptionMessageR(ex.InnerException, message);
        }

        return message;
    }

}
