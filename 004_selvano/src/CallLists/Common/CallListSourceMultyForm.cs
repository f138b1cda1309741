/*
 * Runs one server command per item of a caller-supplied list on the UI thread, showing progress
 * and gathering the server's log entries in a grid. The constructor binds the item list to the
 * upper grid and a new message list to the lower one. BtnProcess_Click walks the items and hands
 * each to GenEverydayCallList, which calls CRM_CallListControl and appends any failures to the
 * message list. Application.DoEvents calls inside the loop let a click reach BtnCancel_Click,
 * which only sets a flag that the loop reads between items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using welnerio;

namespace selvano.CallLists.Common
{
    public partial class CallListSourceMultyForm : XtraForm
    {
        #region Enums ****************************************************************    
        /// <summary>
        /// The value picks both the captions set in the constructor and the per-item routine in the
        /// processing loop; any other value would make the loop advance without processing
        /// anything.
        /// </summary>
        public enum FormAction
        {
            GenEverydayCallList = 0,
        }
        #endregion Enums

        #region Private members ****************************************************************    

        private IMainForm mainForm;
        private RoleContainer role;
        private CallListSourceContainer source;

        private List<CrmCallListSourceItemContainer> items;
        /// <summary>
        /// Entries are only ever added, never removed, so the grid shows the whole run's history.
        /// </summary>
        private List<ProcedureStepLog> messages;

        /// <summary>
        /// Set by BtnCancel_Click during a run and read by the loop after each item.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// Decides whether the cancel button asks to stop the run or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// True only after the user confirms a stop; it suppresses the completion summary.
        /// </summary>
        private bool processCanceled;

        private FormAction formAction;

        #endregion Private members

        #region Public properties ****************************************************************    

        /// <summary>
        /// Becomes true as soon as any item starts processing, whether or not the server call
        /// succeeds, so a caller can tell afterwards that a call was at least attempted.
        /// </summary>
        public bool IsExecuted { get; set; }

        #endregion Public properties

        #region Constructors****************************************************************
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CallListSourceMultyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor fills the fields and bindings that the click handlers rely on.
        /// </summary>
        public CallListSourceMultyForm(IMainForm MainForm, RoleContainer Role, CallListSourceContainer Source, List<CrmCallListSourceItemContainer> Items, FormAction FormAction)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.source = Source;
            
            this.items = Items;
            this.formAction = FormAction;
            this.IsExecuted = false;

            // The caller's list is bound by reference, so the grid and the loop both read that
            // same list.
            this.listItemsBindingSource.DataSource = this.items;

            this.messages = new List<ProcedureStepLog>();            
            this.messagesBindingSource.DataSource = this.messages;

            if (FormAction == FormAction.GenEverydayCallList)
            {
                this.Text = string.Format("Генериране на call list");
                this.btnProcess.Text = "Генериране";
            }
        }

        #endregion Constructors

        #region Private routines ****************************************************************    

        /// <summary>
        /// Sends TransferOrCreateMerge for a single item and returns nothing; the outcome shows
        /// only in the message list. A null response, a null log and an exception each add one
        /// ERROR entry with EventCode 10. Their texts end in (1), (2) or "ex" so they can be told
        /// apart. A response with ErrorCount 0 adds nothing at all.
        /// </summary>
        private void GenEverydayCallList(CrmCallListSourceItemContainer SourceItem)
        {
            try
            {
                this.IsExecuted = true;
                this.documentLine.Text = string.Format("Обработка на {0}.", SourceItem.SubjectName);
                // Lets the label repaint before the blocking service call.
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    //Изпълнение!
                    var response = client.CRM_CallListControl(new CRM_CallListControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CallListControlCommandTypes.TransferOrCreateMerge,
                        CrmCallListSourceItem = SourceItem,
                    });

                    if (response == null)
                    {
                        this.messages.Add(new ProcedureStepLog() 
                        {
                            EventType = EventTypes.ERROR,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)",
                        });
                        
                        // List<T> raises no change notifications, so the grid sees the new entry
                        // only after this reset.
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                    
                    if (response.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.ERROR,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)",
                        });
                        
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    // Log entries are copied only when ErrorCount is above zero, and then only
                    // these four event types; other types are dropped. A clean response therefore
                    // shows nothing, not even its BUSINESS_OK entries.
                    if (response.Log.ErrorCount > 0)
                    {
                        this.messages.AddRange(response.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.ERROR ||
                                                                                    p.EventType == EventTypes.FATAL || 
                                                                                    p.EventType == EventTypes.BUSINESS ||
                                                                                    p.EventType == EventTypes.BUSINESS_OK).ToList());

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this.messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.ERROR,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Reserve ex) - {0}", ex.ToString()),
                });
                
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        #endregion Private routines

        #region Events ****************************************************************    

        /// <summary>
        /// Runs the whole batch synchronously on the UI thread. The DoEvents calls during each item
        /// are the only points at which a cancel click can be handled.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            this.hasStopRequest = false;
            this.isProcessInProgress = true;

            this.btnProcess.Enabled = true;
            this.BtnCancel.Text = "Прекъсване";
            // The net effect of these lines is that processing cannot be started again while the
            // run is going, and the cancel button now acts as a stop button.
            this.btnProcess.Enabled = false;

            this.processCanceled = false;

            // Init position.
            this.Pb.Properties.Minimum = 0;
            // Position goes up once per finished item, so it reaches Maximum only when the loop
            // completes. With 5 items and a stop confirmed after the third, the bar ends at 2
            // because the break skips that increment.
            this.Pb.Properties.Maximum = this.items.Count;

            DateTime startTime = DateTime.Now;
            TimeSpan timeWorked, timeDone;
            // Each item's duration in ticks, used to average the time per item.
            List<long> cycleTimeSpans = new List<long>();
            int index = 0;

            this.Pb.Position = 0;

            foreach (var item in this.items)
            {
                DateTime Cycle_startTime = DateTime.Now;

                // Items are processed only for the one known action.
                if (this.formAction == FormAction.GenEverydayCallList)
                {
                    this.GenEverydayCallList(item);
                }
                
                timeDone = DateTime.Now.Subtract(Cycle_startTime);
                cycleTimeSpans.Add(timeDone.Ticks);
                // Remaining-time estimate: mean cycle ticks times (Count - index - 1), where index is
                // still the zero-based position of the item just finished, so that item is not
                // counted. With 10 items averaging 2 s each, after the first item index is 0 and the
                // estimate is 18 s.
                TimeSpan remainingTime = TimeSpan.FromTicks(cycleTimeSpans.Sum() / cycleTimeSpans.Count * (this.items.Count - index - 1));

                timeWorked = DateTime.Now.Subtract(startTime);

                Application.DoEvents();
                this.PbMessage.Text = string.Format("{0} от {1} елемента са обработени. Време от началото на обработката {2}, време до края {3}",
                     index + 1, this.items.Count, timeWorked.ToString(@"hh\:mm\:ss"), remainingTime.ToString(@"hh\:mm\:ss"));
                Application.DoEvents();                

                // A stop request is only acted on between items, after the current item has
                // finished. If the user answers No, the run continues with the next item and
                // hasStopRequest is cleared, so the prompt appears again only after a new request.
                if (this.hasStopRequest)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.processCanceled = true;
                        break;
                    }
                    else
                    {
                        this.hasStopRequest = false;
                    }
                }
                
                index++;
                this.Pb.Position++;
            }

            // Restores the button's closing role for after the run.
            this.BtnCancel.Text = "Изход";
            this.isProcessInProgress = false;

            // After a confirmed stop, the document line and the progress text keep the last item's
            // values as a record of where the run stopped.
            if (this.processCanceled == false)
            {
                this.documentLine.Text = "";
                TimeSpan processDuration = DateTime.Now.Subtract(startTime);
                this.PbMessage.Text = string.Format("Обработката приключи за {0}", processDuration.ToString(@"hh\:mm\:ss"));
            }
        }

        /// <summary>
        /// A single button does two jobs: during a run it only flags a stop request, which the loop
        /// checks after the current item; otherwise it closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (this.isProcessInProgress)
            {
                this.hasStopRequest = true;
            }
            else
            {
                this.Close();
            }
        }

        #endregion Events

    }
}
