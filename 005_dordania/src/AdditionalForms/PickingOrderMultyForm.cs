/*
 * Runs one picking-order command (reserve, unreserve or activate, chosen by FormAction) over a
 * list of orders handed in by the caller, sending one service request per order in sequence on the
 * UI thread. The constructor binds the order list to the upper grid and a fresh message list to
 * the lower grid. Each per-order method adds only failure-type log entries to that shared message
 * list and then refreshes its binding. BtnProcess_Click drives the loop and times each order to
 * show elapsed and estimated remaining time. While the loop runs, BtnCancel_Click only raises a
 * stop request, and Application.DoEvents calls between steps let that click be handled and keep
 * the form painted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace dordania.AdditionalForms
{
    public partial class PickingOrderMultyForm : DevExpress.XtraEditors.XtraForm
    {

        #region Private data

        /// <summary>
        /// Source of the session key read for every service request; it is only used inside the
        /// per-order methods.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Role whose Key is sent with every request.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// The same list instance the constructor receives and binds to the upper grid. Its Count
        /// sets the progress bar maximum and the remaining-time estimate; with the parameterless
        /// constructor it stays null.
        /// </summary>
        private List<PickingOrderContainer> orders;
        /// <summary>
        /// Collects the errors of every order in the run and is shown in the lower grid. The grid
        /// binds to this list, so each change is followed by ResetBindings to make the grid read it
        /// again.
        /// </summary>
        private List<ProcedureStepLog> messages;

        /// <summary>
        /// Set by BtnCancel_Click while a run is active and read by the loop only after each order
        /// completes.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// True from the start to the end of BtnProcess_Click; BtnCancel_Click uses it to choose
        /// between a stop request and closing the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// Set when the user confirms a stop; it suppresses the completion summary after the loop.
        /// </summary>
        private bool processCanceled;

        /// <summary>
        /// Fixed at construction; it picks both the texts set in the constructor and which
        /// per-order method the loop calls.
        /// </summary>
        private FormAction formAction;

        #endregion
        #region Public props

        /// <summary>
        /// One command for the whole batch: Reserve sends ReservePickingOrder, Cancel sends
        /// UnreservePickingOrder and Activate sends ActivatePickingOrder.
        /// </summary>
        public enum FormAction
        {
            Reserve,
            Cancel,
            Activate
        }

        #endregion

        /// <summary>
        /// Leaves mainForm, role, orders, messages and formAction at their defaults; the processing
        /// path reads them, so working instances come from the other constructor.
        /// </summary>
        public PickingOrderMultyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the caller's list itself, not a copy, so the grid shows the same objects the loop
        /// later processes.
        /// </summary>
        public PickingOrderMultyForm(welnerio.IMainForm MainForm, RoleContainer Role, List<PickingOrderContainer> Orders, FormAction FormAction)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            orders = Orders;
            formAction = FormAction;

            pickingOrdersBindingSource.DataSource = Orders;
            messages = new List<ProcedureStepLog>();
            messagesBindingSource.DataSource = messages;

            // Only the window caption and button text change here; an unlisted value keeps the
            // texts set in InitializeComponent.
            switch (formAction)
            {
                case FormAction.Reserve:
                    Text = "Резервиране на група поръчки за експедиция";
                    btnProcess.Text = "Резервиране";
                    break;
                case FormAction.Cancel:
                    Text = "Анулиране на група поръчки за експедиция";
                    btnProcess.Text = "Анулиране";
                    break;
                case FormAction.Activate:
                    Text = "Активиране на група поръчки за експедиция";
                    btnProcess.Text = "Активиране";
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Sends the reserve command for one order and records why it failed; a successful call
        /// adds nothing to messages. Every path returns normally, including after an exception, so
        /// the batch loop always goes on to the next order.
        /// </summary>
        private void Reserve(PickingOrderContainer Order)
        {
            try
            {
                // Shows which order is in progress before the blocking service call; the DoEvents
                // that follows lets the label repaint while the call holds the UI thread.
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).",
                    Order.DocumentNumber, Order.DocumentDate.ToShortDateString(), Order.CustomerName, Order.RowCount);
                Application.DoEvents();

                // A new client is created per order and disposed by the using block when the
                // method leaves it.
                using (enolasoapclient.AldedorSvc.IenolasvcClient svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {

                    var svcResult = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.ReservePickingOrder,
                        PickingOrderId = Order.PickingOrderId
                    });

                    // A null result and a null Log get different texts, ending in (1) and (2), so
                    // the two cases can be told apart in the grid; both use event code 10.
                    if (svcResult == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (1)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (svcResult.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (2)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    // Only entries of the four error-like types are copied, so informational steps
                    // in the server log are dropped. When ErrorCount is zero nothing is recorded
                    // for this order.
                    if (svcResult.Log.ErrorCount > 0)
                    {
                        messages.AddRange(svcResult.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Failure || p.EventType == EventTypes.Exception || p.EventType == EventTypes.CriticalError || p.EventType == EventTypes.Error).ToList());
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception, whether from creating the client, reading the session key or the
                // call itself, becomes a single message carrying the full exception text, and the
                // run continues.
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Failure,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Reserve ex) - {0}", exc.ToString())
                });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
                return;
            }
        }

        /// <summary>
        /// Same flow as Reserve but sends UnreservePickingOrder. The message texts it records are
        /// the same ones Reserve uses.
        /// </summary>
        private void Cancel(PickingOrderContainer Order)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).",
                    Order.DocumentNumber, Order.DocumentDate.ToShortDateString(), Order.CustomerName, Order.RowCount);
                Application.DoEvents();

                using (enolasoapclient.AldedorSvc.IenolasvcClient svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {

                    var svcResult = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.UnreservePickingOrder,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (svcResult == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (1)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (svcResult.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (2)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (svcResult.Log.ErrorCount > 0)
                    {
                        messages.AddRange(svcResult.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Failure || p.EventType == EventTypes.Exception || p.EventType == EventTypes.CriticalError || p.EventType == EventTypes.Error).ToList());
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Failure,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Reserve ex) - {0}", exc.ToString())
                });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
                return;
            }
        }

        /// <summary>
        /// Same flow as Reserve but sends ActivatePickingOrder, again with the same message texts.
        /// </summary>
        private void Activate(PickingOrderContainer Order)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).",
                    Order.DocumentNumber, Order.DocumentDate.ToShortDateString(), Order.CustomerName, Order.RowCount);
                Application.DoEvents();

                using (enolasoapclient.AldedorSvc.IenolasvcClient svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {

                    var svcResult = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.ActivatePickingOrder,
                        PickingOrderId = Order.PickingOrderId
                    });

                    if (svcResult == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (1)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (svcResult.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Failure,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = string.Format("(Reserve) - сървъра не върна резултат (2)")
                        });
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (svcResult.Log.ErrorCount > 0)
                    {
                        messages.AddRange(svcResult.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Failure || p.EventType == EventTypes.Exception || p.EventType == EventTypes.CriticalError || p.EventType == EventTypes.Error).ToList());
                        messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Failure,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Reserve ex) - {0}", exc.ToString())
                });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
                return;
            }
        }

        /// <summary>
        /// Processes the whole batch synchronously on the UI thread; the form only responds to
        /// input during the DoEvents calls between steps.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            hasStopRequest = false;

            isProcessInProgress = true;
            btnProcess.Enabled = true;
            BtnCancel.Text = "Прекъсване";

            // Nothing in this code enables the button again, so a form instance runs its batch
            // once.
            btnProcess.Enabled = false;

            processCanceled = false;
            Pb.Properties.Minimum = 0;
            // The maximum equals the order count, so each completed order moves the bar by one
            // step.
            Pb.Properties.Maximum = orders.Count;

            DateTime processStart = DateTime.Now;
            TimeSpan currentPassed;
            TimeSpan currentDocumentPassed;
            TimeSpan remainingPassed;
            // Duration of each finished order in ticks; their mean feeds the remaining-time
            // estimate.
            List<Int64> ticks = new List<long>();
            int currentIndex = 0;

            Pb.Position = 0;
            foreach (var order in orders)
            {
                DateTime documentStart = DateTime.Now;

                switch (this.formAction)
                {
                    case FormAction.Reserve:
                        Reserve(order);
                        break;
                    case FormAction.Cancel:
                        Cancel(order);
                        break;
                    case FormAction.Activate:
                        Activate(order);
                        break;
                    default:
                        break;
                }

                // Measured around the whole per-order call, including the time spent repainting
                // inside its DoEvents calls.
                currentDocumentPassed = DateTime.Now.Subtract(documentStart);
                ticks.Add(currentDocumentPassed.Ticks);
                // Estimate of time left: the mean duration of the orders done so far times
                // (orders.Count - currentIndex - 1), which leaves out the order just finished.
                // Example: 3 orders at 2 s, 4 s and 3 s give a mean of 3 s; with 10 orders and
                // currentIndex 2 the estimate is 3 s * 7 = 21 s. On the last order it is zero.
                remainingPassed = TimeSpan.FromTicks((ticks.Sum() / ticks.Count) * (orders.Count - currentIndex - 1));
                currentPassed = DateTime.Now.Subtract(processStart);

                Application.DoEvents();

                // currentIndex + 1 is the number of finished orders, e.g. 1 after the first. The
                // hh format prints only the hours component, so a run of a day or more loses its
                // days in this text.
                PbMessage.Text = string.Format("{0} от {1} документа са обработени. Време от началото на обработката {2}, време до края {3}",
                    currentIndex + 1, orders.Count, currentPassed.ToString("hh\\:mm\\:ss"), remainingPassed.ToString("hh\\:mm\\:ss"));
                Application.DoEvents();

                // A stop request is only checked after an order has completed, so the order being
                // processed when Cancel is pressed always finishes. If the user answers No, the
                // run continues. hasStopRequest is cleared in that case, so the question comes up
                // again only after another stop request.
                if (hasStopRequest)
                {
                    if (XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        processCanceled = true;
                        // Leaving the loop here skips currentIndex++, so the bar is advanced first
                        // to match the count shown in PbMessage. The "finished" summary
                        // below is also skipped, which leaves the last progress text on screen.
                        Pb.Position++;
                        break;
                    }
                    hasStopRequest = false;
                }

                currentIndex++;
                Pb.Position++;
            }

            // Restores the exit caption; from here on BtnCancel_Click closes the form.
            BtnCancel.Text = "Изход";
            isProcessInProgress = false;

            // After a full run the current-order line is cleared and the total elapsed time
            // replaces the progress text.
            if (!processCanceled)
            {
                documentLine.Text = "";
                var estimatedProcessTimeTimeSpan = DateTime.Now.Subtract(processStart);
                PbMessage.Text = string.Format("Обработката приключи за {0}", estimatedProcessTimeTimeSpan.ToString("hh\\:mm\\:ss"));
            }


        }

        /// <summary>
        /// While a run is active this only raises the flag and returns; the loop asks for
        /// confirmation after the order in progress finishes. Otherwise it closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (this.isProcessInProgress)
            {
                hasStopRequest = true;
                return;
            }
            this.Close();
        }
    }
}
