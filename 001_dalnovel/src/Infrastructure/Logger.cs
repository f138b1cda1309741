/*
 * Writes application messages to an NLog logger and, when the caller asks, also shows them in a
 * DevExpress message box. LogInfo, LogWarning, LogError and LogException look at
 * Program.ApplicationEmployeeConfig.DebugLevel. Above zero, they read the caller's stack frame and
 * put its type and method signature in front of the text. Otherwise they put only Program.UserName
 * in front. Logger keeps one NLog logger and one MessageBoxImpl for its whole life, and
 * MessageBoxImpl is the only part that touches the UI. LogAldedorResponse turns a server procedure
 * log into one error entry and returns a number the caller can test.
 */
namespace dalnovel.Infrastructure {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using welnerio;
    using NLog;

    public class Logger : welnerio.ILogger {
        /// <summary>
        /// This is the NLog logger for the enclosing class, so every entry from these methods is
        /// filed under this class's logger name and not under the caller's.
        /// </summary>
        private NLog.Logger logger;
        /// <summary>
        /// Typed as the IMessageBox interface, and only MessageBoxImpl is ever assigned to it.
        /// </summary>
        private IMessageBox MessageBoxImpl;

        public Logger() {
            this.logger = LogManager.GetCurrentClassLogger();
            this.MessageBoxImpl = new MessageBoxImpl();
        }

        public void LogInfo(string Message, bool ShowToUser = false) {
            string sMessage;

            if (Program.ApplicationEmployeeConfig.DebugLevel > 0) {
                // Frame 1 is the method that called this one, not this method itself. For example,
                // with DebugLevel 1 and a call from MyApp.MainForm.Save(), the entry reads
                // 'MyApp.MainForm.Void Save()/USER: text', because MethodBase.ToString() gives the
                // return type and the signature.
                StackFrame oStackFrame = new StackFrame(1);
                MethodBase oMethodBase = oStackFrame.GetMethod();
                Type oMethodType = oMethodBase.DeclaringType;
                string sMethodName = oMethodBase.Name;
                sMessage = string.Format("{0}.{1}/{2}: {3}", oMethodType.FullName, oMethodBase.ToString(), Program.UserName, Message);

                this.logger.Info(sMessage);
                if (ShowToUser) {
                    this.MessageBoxImpl.ShowInfo("Информация", Message);
                }

                // Returning here stops the detailed branch from also writing the short entry
                // below.
                return;
            }

            this.logger.Info(string.Format("{0}: {1}", Program.UserName, Message));
            if (ShowToUser) {
                this.MessageBoxImpl.ShowInfo("Информация", Message);
            }
        }

        public void LogWarning(string Message, bool ShowToUser = false) {
            string sMessage;

            if (Program.ApplicationEmployeeConfig.DebugLevel > 0) {
                StackFrame oStackFrame = new StackFrame(1);
                MethodBase oMethodBase = oStackFrame.GetMethod();
                Type oMethodType = oMethodBase.DeclaringType;
                string sMethodName = oMethodBase.Name;
                sMessage = string.Format("{0}.{1}/{2}: {3}", oMethodType.FullName, oMethodBase.ToString(), Program.UserName, Message);

                this.logger.Warn(sMessage);
                if (ShowToUser) {
                    this.MessageBoxImpl.ShowWarning("Внимание", Message);
                }

                return;
            }

            this.logger.Warn(string.Format("{0}: {1}", Program.UserName, Message));
            if (ShowToUser) {
                this.MessageBoxImpl.ShowWarning("Внимание", Message);
            }
        }

        public void LogError(string Message, bool ShowToUser = false) {
            string sMessage;

            // Unlike LogInfo and LogWarning, any failure during error logging, including a dialog
            // that fails, is caught here and shown in a plain WinForms MessageBox instead of being
            // thrown to the caller.
            try {
                if (Program.ApplicationEmployeeConfig.DebugLevel > 0) {
                    StackFrame oStackFrame = new StackFrame(1);
                    MethodBase oMethodBase = oStackFrame.GetMethod();
                    Type oMethodType = oMethodBase.DeclaringType;
                    string sMethodName = oMethodBase.Name;
                    sMessage = string.Format("{0}.{1}/{2}: {3}", oMethodType.FullName, oMethodBase.ToString(), Program.UserName, Message);

                    this.logger.Error(sMessage);
                    if (ShowToUser) {
                        this.MessageBoxImpl.ShowError("Грешка", Message);
                    }

                    return;
                }

                this.logger.Error(string.Format("{0}: {1}", Program.UserName, Message));
                if (ShowToUser) {
                    this.MessageBoxImpl.ShowError("Грешка", Message);
                }
            } catch (Exception oException) {
                MessageBox.Show(oException.ToString());
            }
        }

        public void LogException(string Message, Exception ex, bool ShowToUser = false) {
            string sMessage;
            if (Program.ApplicationEmployeeConfig.DebugLevel > 0) {
                StackFrame oStackFrame = new StackFrame(1);
                MethodBase oMethodBase = oStackFrame.GetMethod();
                Type oMethodType = oMethodBase.DeclaringType;
                string sMethodName = oMethodBase.Name;
                // The detailed text adds ex.ToString(), which holds the exception type, message
                // and stack trace, after ' --> '.
                sMessage = string.Format("{0}.{1}/{2}: {3} --> {4}", oMethodType.FullName, oMethodBase.ToString(), Program.UserName, Message, ex.ToString());
            } else {
                sMessage = string.Format("{0}: {1} --> {2}", Program.UserName, Message, ex.ToString());
            }

            // The NLog entry always uses the short 'USER: text' form and hands the exception
            // object to NLog, so sMessage is only used as the dialog text.
            this.logger.Error(ex, string.Format("{0}: {1}", Program.UserName, Message));
            if (ShowToUser) {
                this.MessageBoxImpl.ShowError("Изключение", sMessage);
            }
        }

        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false) {
            try {
                // An entry is written only when the configured level is at least the requested
                // one. With the config set to 2, a call at level 3 returns at once, while a call
                // at level 2 or 1 is logged.
                if (Program.ApplicationEmployeeConfig.DebugLevel < DebugLevel) {
                    return;
                }

                // Debug entries always carry the caller's type and method, since this method has
                // no short form.
                StackFrame oStackFrame = new StackFrame(1);
                MethodBase oMethodBase = oStackFrame.GetMethod();
                Type oMethodType = oMethodBase.DeclaringType;
                string sMethodName = oMethodBase.Name;
                string sMessage = string.Format("{0}.{1}/{2}: {3}", oMethodType.FullName, oMethodBase.ToString(), Program.UserName, Message);

                this.logger.Debug(sMessage);
                if (ShowToUser) {
                    this.MessageBoxImpl.ShowInfo("Контрол на изпълнението", Message);
                }
            } catch (Exception oException) {
                MessageBox.Show(oException.ToString());
            }
        }

        /// <summary>
        /// Returns -1 when no log arrives, 0 when ErrorCount is zero and ErrorCount otherwise, so
        /// any nonzero result means failure.
        /// </summary>
        public int LogAldedorResponse(string ProcessName, enolasoapclient.AldedorSvc.ProcedureLog AldedorLog, bool ShowToUser = false) {
            if (AldedorLog == null) {
                string sMessage = string.Format("{0}: вътрешна грешка 911, сървъра не връща log информация", ProcessName);
                this.logger.Error(sMessage);
                if (ShowToUser) {
                    this.MessageBoxImpl.ShowError(ProcessName, sMessage);
                }

                return -1;
            }

            // When there are no errors nothing is written, even if the log holds steps.
            if (AldedorLog.ErrorCount == 0) {
                return 0;
            }

            StringBuilder sb = new StringBuilder();
            foreach (enolasoapclient.AldedorSvc.ProcedureStepLog oProcedureStepLog in AldedorLog.ProcedureStepLog) {
                // Each step becomes one line of the form 'message, (code/type)', and the joined
                // lines are written as a single NLog error entry.
                sb.AppendLine(string.Format("{0}, ({1}/{2})", oProcedureStepLog.EventMessage, oProcedureStepLog.EventCode, oProcedureStepLog.EventType.ToString()));
            }

            this.logger.Error(sb.ToString());
            if (ShowToUser) {
                // The dialog gets the whole log object rather than the text built above, with
                // ProcessName passed as both arguments.
                ProcessMessageBox.Exec(AldedorLog, ProcessName, ProcessName);
            }

            return AldedorLog.ErrorCount;
        }

        /// <summary>
        /// The body is empty, so progress bounds and values sent through welnerio.ILogger have no
        /// effect here.
        /// </summary>
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText) {
        }

        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText) {
        }
    }

    public class MessageBoxImpl : IMessageBox {
        public void ShowInfo(string Title, string Message) {
            // The parameters arrive as Title, Message, but XtraMessageBox.Show takes the text
            // first, so they are swapped. Every dialog has a single OK button, and only the icon
            // differs between the three methods.
            DevExpress.XtraEditors.XtraMessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowWarning(string Title, string Message) {
            DevExpress.XtraEditors.XtraMessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowError(string Title, string Message) {
            DevExpress.XtraEditors.XtraMessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
