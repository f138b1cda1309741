/*
 * Merges one procedure log into another: the activity, error and warning counts are added, the
 * step entries are appended, and the end date is taken from the source. The begin date is copied
 * only while the target still has DateTime.MinValue, so it keeps the first merged log's start.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using welnerio.Utils;
using Newtonsoft.Json;

namespace welnerio.Common
{
    public static class LogUtils
    {
        public static void AppendToLog(ProcedureLog TargetLog,ProcedureLog SourceLog)
        {
            TargetLog.ActivityCount += SourceLog.ActivityCount;
            TargetLog.ErrorCount += SourceLog.ErrorCount;
            TargetLog.WarningCount += SourceLog.WarningCount;
            TargetLog.ProcedureStepLog.AddRange(SourceLog.ProcedureStepLog);
            if (TargetLog.BegDate == DateTime.MinValue) TargetLog.BegDate = SourceLog.BegDate;
            TargetLog.EndDate = SourceLog.EndDate;
        }

    }
}
