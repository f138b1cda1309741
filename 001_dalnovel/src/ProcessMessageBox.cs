/*
 * Shows a modal summary of a procedure run: title, headline, error and warning counts with elapsed
 * time, and a grid of step log entries. Exec builds, fills, shows and disposes the form in one
 * call.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;

namespace dalnovel
{
    public partial class ProcessMessageBox : DevExpress.XtraEditors.XtraForm
    {
        public static void Exec(ProcedureLog Log, string Title, string ProcessMessage)
        {
            using (ProcessMessageBox win = new ProcessMessageBox())
            {
                win.Text = Title;
                win.ProcessMessage.Text = ProcessMessage;
                TimeSpan? delta;
                string timing;
                try
                {
                    // A null EndDate counts as still running, so elapsed time runs to now; begun
                    // 10:00 and now 10:05 gives 00:05:00.
                    if (Log.EndDate == null)
                        delta = DateTime.Now - Log.BegDate;
                    else delta = Log.EndDate - Log.BegDate;
                    timing = delta.ToString();
                }
                catch
                {
                    // Any failure computing the span shows "?" rather than aborting the dialog.
                    timing = "?";
                }
                win.DetailMessage.Text = string.Format( LocalizedMessages.ProcessMessageBox_Exec_DetailMessage,  Log.ErrorCount, Log.WarningCount, timing);
                win.MessagesBindingSource.DataSource = Log.ProcedureStepLog;
                win.ShowDialog();
            }
        }
        public ProcessMessageBox()
        {
            InitializeComponent();
        }
    }
}
