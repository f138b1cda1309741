/*
 * Shows service errors, logs and yes/no prompts in DevExpress message boxes. SetScope stores a
 * caption, and later scoped calls keep using it until SetScope is called again. Show displays
 * nothing unless the log reports errors. With more than one step entry it opens
 * BackendLogDisplayForm01, and otherwise it shows the first entry's message. ShowException ignores
 * ServiceException. Message and Question take their own caption.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace welnerio.NE
{
    public class MessageDisplayService:IMessageDisplayService
    {
        /// <summary>
        /// This stays null until SetScope is called.
        /// </summary>
        string messageDisplayServiceScope;
        public IMessageDisplayService SetScope(string Scope)
        {
            this.messageDisplayServiceScope = Misc.UnNull(Scope);
            // Returning this lets a caller chain calls, as in SetScope(name).Show(log).
            return this;
        }


        public void NullServiceResponce()
        {
            XtraMessageBox.Show("Null response", messageDisplayServiceScope, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void NullServicePayload()
        {
            XtraMessageBox.Show("Null payload", messageDisplayServiceScope, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Show(ProcedureLog Log)
        {
            if (Log.ErrorCount > 0)
            {
                // The using block disposes the log form once its modal dialog closes.
                if (Log.ProcedureStepLog.Count() > 1)
                {
                    using (BackendLogDisplayForm01 f = new BackendLogDisplayForm01(messageDisplayServiceScope))
                    {
                        f.SetLogDTO(Log);
                        f.ShowDialog();
                    }
                }
                else
                {
                    // Only the first step entry's message is shown.
                    string message = Log.ProcedureStepLog.ToList()[0].EventMessage;

                    XtraMessageBox.Show(message, messageDisplayServiceScope, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void ShowException(Exception ex)
        {
            // A ServiceException returns without any message box.
            if (ex is ServiceException)
                return;

            XtraMessageBox.Show(ex.Message, messageDisplayServiceScope, MessageBoxButtons.OK, MessageBoxIcon.Error);        
        }

        public void Message(string Title, string Message)
        {
            // The error icon is used whatever the title.
            XtraMessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public bool Question(string Title, string Message)
        {
            // This returns true only when the user answers Yes.
            return (XtraMessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

    }
}
