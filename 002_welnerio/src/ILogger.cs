/*
 * Logging contract with one method per severity. Each takes a message and an optional ShowToUser
 * flag that defaults to false. The contract also reports progress keyed by an integer progress id.
 */
using System;
using enolasoapclient.AldedorSvc;

namespace welnerio
{
    public interface ILogger
    {
        void LogInfo
            (String Message, bool ShowToUser = false);

        void LogWarning
            (String Message, bool ShowToUser = false);

        void LogError
            (String Message, bool ShowToUser = false);

        void LogException
            (String Message, Exception ex, bool ShowToUser = false);

        void LogDebug
            (String Message, int DebugLevel = 0, bool ShowToUser = false);

        /// <summary>
        /// The only log method that returns a value, an int, for the given process name and
        /// ProcedureLog.
        /// </summary>
        int LogAldedorResponse
            (String ProcessName, ProcedureLog AldedorLog, bool ShowToUser = false);

        void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText = null, string SummaryText = null);
        void SetProgress(int ProgressId, int ProgressValue, string TitleText = null, string SummaryText = null);
    }
}
