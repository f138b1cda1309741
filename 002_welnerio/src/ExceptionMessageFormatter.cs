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
        string s = ex.Message;

        if (ex.InnerException != null)
        {
            s = FormatExceptionMessageR(ex.InnerException, s);
        }

        return s;
    }

    private static string FormatExceptionMessageR(Exception ex, string s)
    {
        // Each level appends its message, so A→B→C gives "A [inner] -> B [inner] -> C".
        string s2 = $"{s} [inner] -> {ex.Message}";

        if (ex.InnerException != null) 
        {
            s2 = FormatExceptionMessageR(ex.InnerException, s2);
        }

        return s2;
    }

}
