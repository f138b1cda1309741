/*
 * Contract to show a titled message at info, warning or error level.
 */
using System;

namespace welnerio
{
    public interface IMessageBox
    {
        void ShowInfo(string Title, string Message);
        void ShowWarning(string Title, string Message);
        void ShowError(String Title, string Message);
    }
}
