/*
 * Runs one call-list command, cancel or un-cancel, against the service for each item in a list,
 * one item after another on the UI thread, and shows the service's problem entries in a message
 * grid. The constructor picks the mode from FormAction and binds both the given item list and a
 * fresh message list to the two grids. BtnProcess_Click walks the items, calls Cancel or Activate
 * for each, times it and updates the progress bar and the remaining-time estimate.
 * Application.DoEvents calls keep the window responsive, so the exit button, which acts as a stop
 * button while isProcessInProgress is set, can raise hasStopRequest, checked between items.
 * Failures of an item are logged rather than thrown, so the run goes on to the next item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository; 
using enolasoapclient.AldedorSvc;
using welnerio;
namespace selvano.CallLists
{
    public partial class CallListMultyForm : XtraForm
    {
        /// <summary>
        /// Chooses the service command sent for every item: Cancel sends the Cancel command,
        /// Activate sends UnCancel.
        /// </summary>
        public enum FormAction
        {
            Cancel,
            Activate
        }

        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The caller's own list, bound as-is to the upper grid; the form reads it but never adds
        /// or removes entries.
        /// </summary>
        private List<CallListItemContainer> items;
        /// <summary>
        /// Holds only problem entries, gathered from all items in run order; a plain list raises no
        /// change events, so each add is followed by ResetBindings for the lower grid to show it.
        /// </summary>
        private List<ProcedureStepLog> messages;

        private bool hasStopRequest;
        /// <summary>
        /// Decides whether the exit button requests a stop or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// Set only when the user confirms a stop; it suppresses the final summary so the last
        /// progress text stays visible.
        /// </summary>
        private bool processCanceled;

        private FormAction formAction;

        /// <summary>
        /// Leaves items, messages and the service context unset; processing relies on the other
        /// constructor having filled them.
        /// </summary>
        public CallListMultyForm()
        {
            InitializeComponent();
        }
        public CallListMultyForm(IMainForm MainForm, RoleContainer Role, List<CallListItemContainer> Items, FormAction FormAction)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            items = Items;
            formAction = FormAction;
            listItemsBindingSource.DataSource = items;

            messages = new List<ProcedureStepLog>();
            messagesBindingSource.DataSource = messages;

            // Only the title and button caption change per mode; any other FormAction value keeps
            // the designer's texts.
            switch (formAction)
            {
                case FormAction.Cancel:
                    this.Text = "Анулиране на елементи от call list";
                    btnProcess.Text = "Анулиране";
                    break;

                case FormAction.Activate:
                    this.Text = "Активиране на елементи от call list";
                    btnProcess.Text = "Активиране";
                    break;
            }
        }

        /// <summary>
        /// Sends the Cancel command for one item and records any trouble in messages; it never
        /// throws, so the loop always continues with the next item.
        /// </summary>
        void Cancel(CallListItemContainer Item)
        {
            try
            {
                documentLine.Text = String.Format("Обработка на {0}.", Item.SubjectName);
                // Repaints the item line before the blocking service call.
                Application.DoEvents();

                // A new client per item, disposed when the using block ends.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse resp = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CallListControlCommandTypes.Cancel,
                        CallListItemId = Item.CallListItemId
                    });

                    // The texts ending in (1) and (2) tell a missing response apart from a
                    // response without a log; both use event code 10.
                    if (resp == null)
                    {
                        messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Reserve) - сървъра не върна резултат (1)" });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                    if (resp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Reserve) - сървъра не върна резултат (2)" });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    // Log entries are copied only when the log reports errors, and then only of
                    // the four listed types; with ErrorCount 0 nothing is added, so a successful
                    // item leaves no row in the grid.
                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p =>
                            p.EventType == EventTypes.Error ||
                            p.EventType == EventTypes.Warning ||
                            p.EventType == EventTypes.InvalidData ||
                            p.EventType == EventTypes.NotAccessible
                            ).ToList());
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from creating the client or reading the session
                // key, becomes one Error entry carrying the full exception text.
                messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = String.Format("(Reserve ex) - {0}", ex.ToString()) });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Same flow and logging as Cancel, differing only in sending the UnCancel command.
        /// </summary>
        void Activate(CallListItemContainer Item)
        {
            try
            {
                documentLine.Text = String.Format("Обработка на {0}.", Item.SubjectName);
                Application.DoEvents();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse resp = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CallListControlCommandTypes.UnCancel,
                        CallListItemId = Item.CallListItemId
                    });

                    if (resp == null)
                    {
                        messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Reserve) - сървъра не върна резултат (1)" });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                    if (resp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Reserve) - сървъра не върна резултат (2)" });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p =>
                            p.EventType == EventTypes.Error ||
                            p.EventType == EventTypes.Warning ||
                            p.EventType == EventTypes.InvalidData ||
                            p.EventType == EventTypes.NotAccessible
                            ).ToList());
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = String.Format("(Reserve ex) - {0}", ex.ToString()) });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Runs the whole batch synchronously on the UI thread; it returns only after the last item
        /// or a confirmed stop.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            hasStopRequest = false;
            isProcessInProgress = true;
            btnProcess.Enabled = true;
            BtnCancel.Text = "Прекъсване";
            btnProcess.Enabled = false;
            processCanceled = false;

            // Maximum equals the item count, so each Pb.Position++ is one item; with an empty list
            // the loop is skipped and the summary reports a near-zero time.
            Pb.Properties.Minimum = 0;
            Pb.Properties.Maximum = items.Count;
            DateTime start = DateTime.Now;
            TimeSpan time;
            TimeSpan remainingTime;
            // Duration of each finished item, averaged for the remaining-time estimate.
            List<long> ticks = new List<long>();
            int counter = 0;
            Pb.Position = 0;
            foreach (CallListItemContainer item in items)
            {
                DateTime timerStart = DateTime.Now;
                switch (formAction)
                {
                    case FormAction.Cancel:
                        Cancel(item);
                        break;

                    case FormAction.Activate:
                        Activate(item);
                        break;
                }
                // Measured around the whole call including its logging, so failed items count
                // toward the average as well.
                TimeSpan singleItemTime = DateTime.Now.Subtract(timerStart);
                ticks.Add(singleItemTime.Ticks);

                // Average time per finished item times the items still left. Counter is not yet
                // incremented, so the current item is subtracted as well: after 2 items taking
                // 3 s and 5 s out of 10, the estimate is 4 s × (10 − 2) = 32 s.
                remainingTime = TimeSpan.FromTicks((ticks.Sum() / ticks.Count) * (items.Count - counter - 1));

                time = DateTime.Now.Subtract(start);

                // Pumps queued clicks here, letting BtnCancel_Click set hasStopRequest before the
                // check below.
                Application.DoEvents();
                // Shows counter + 1 because counter is only incremented at the end of the
                // iteration.
                PbMessage.Text = String.Format("{0} от {1} елемента са обработени. Време от началото на обработката {2}, време до края {3}", counter + 1, items.Count, time.ToString(@"hh\:mm\:ss"), remainingTime.ToString(@"hh\:mm\:ss"));
                Application.DoEvents();

                // The stop request is only seen here, between items. A click during a service call
                // waits until that item finishes. Declining the confirmation resumes the run and
                // clears the flag, so the question comes back only after a new stop click.
                if (hasStopRequest)
                {
                    hasStopRequest = false;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        processCanceled = true;
                        break;
                    }
                }
                // A confirmed stop breaks out before these lines, so the bar stays one step behind
                // the text, which already counted the last finished item.
                counter++;
                Pb.Position++;
            }

            // From here on the exit button closes the form again.
            BtnCancel.Text = "Изход";
            isProcessInProgress = false;

            // A stopped run keeps the last item line and progress text on screen instead of the
            // summary.
            if (!processCanceled)
            {
                documentLine.Text = "";
                DateTime totalTime = DateTime.Now;
                time = totalTime.Subtract(start);
                PbMessage.Text = String.Format("Обработката приключи за {0}", time.ToString(@"hh\:mm\:ss"));
            }
        }
        
        /// <summary>
        /// The same button either requests a stop during a run or closes the form when idle.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (isProcessInProgress)
            {
                hasStopRequest = true;
            }
            else
            {
                this.Close();
            }
        }
    }
}
