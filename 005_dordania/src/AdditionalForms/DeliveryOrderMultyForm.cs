/*
 * Runs one command, cancel or activate as fixed by the constructor, against each delivery order in
 * a list, calling the WMS_DocumentControl service once per order, in order, on the UI thread. The
 * orders list feeds the upper grid, and the messages list gathers error entries for the lower
 * grid; both are bound through binding sources, so each addition to messages is followed by
 * ResetBindings to refresh the grid. BtnProcess_Click drives the loop and the progress display,
 * calling Application.DoEvents so the window repaints and a click on the exit button can still be
 * handled mid-run. BtnCancel_Click then either sets a stop request, which the loop checks between
 * orders, or closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace dordania.AdditionalForms
{
    public partial class DeliveryOrderMultyForm : XtraForm
    {
        /// <summary>
        /// Chooses which service command every order in the run receives and which title and button
        /// text the constructor sets.
        /// </summary>
        public enum FormAction
        {
            Cancel = 0,
            Activate = 1
        }

        private IMainForm mainForm;
        private RoleContainer role;
        private List<DeliveryOrderContainer> orders;
        /// <summary>
        /// Only error entries go here: failures detected locally and error-type entries copied from
        /// the service log. A successful order adds nothing.
        /// </summary>
        private List<ProcedureStepLog> messages;
        /// <summary>
        /// Set by BtnCancel_Click during a run; read and then cleared by the loop after each order.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// Decides whether the exit button requests a stop or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// When set, the loop exits early and the completion summary is skipped, so the last
        /// progress texts stay visible.
        /// </summary>
        private bool processCanceled;
        private FormAction formAction;


        /// <summary>
        /// Only builds the controls; orders, role and mainForm stay null, and BtnProcess_Click
        /// reads orders, so processing needs the other constructor.
        /// </summary>
        public DeliveryOrderMultyForm()
        {
            InitializeComponent();
        }

        public DeliveryOrderMultyForm(IMainForm MainForm, RoleContainer Role, List<DeliveryOrderContainer> Orders, FormAction FormAction)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            orders = Orders;

            formAction = FormAction;

            // The grid is bound to the caller's list itself, so the loop processes exactly the
            // rows shown.
            DeliveryDocumentsBindingSource.DataSource = orders;

            messages = new List<ProcedureStepLog>();
            MessagesBindingSource.DataSource = messages;

            // For a value outside the enum, the title and button text from InitializeComponent
            // remain unchanged.
            switch (formAction)
            {
                case FormAction.Cancel:
                    this.Text = "Анулиране на група документи за доставка";
                    btnProcess.Text = "Анулиране";
                    break;
                case FormAction.Activate:
                    this.Text = "Активиране на група документи за доставка";
                    btnProcess.Text = "Активиране";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the cancel command for one order and reports problems only by adding to messages.
        /// No return value or exception reaches the caller, so the loop always moves on to the next
        /// order.
        /// </summary>
        private void Cancel(DeliveryOrderContainer Order)
        {
            try
            {
                documentLine.Text = string.Format("Анулиране на {0} от дата {1}, доставчик {2}.", Order.DocumentNumber, Order.DocumentDate.ToShortDateString(), Order.SupplierName);
                // Lets the label repaint before the blocking service call.
                Application.DoEvents();

                // A new client is created and disposed for each order.
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse WMS_DocumentControlResp = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.CancelDeliveryOrder,
                        DeliveryOrderId = Order.DeliveryOrderId
                    });

                    // Message suffix (1) marks a null response and (2) a response without a log,
                    // so the two cases can be told apart in the grid.
                    if (WMS_DocumentControlResp == null)
                    {
                        messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 0x0A,
                            EventMessage = "(Cancel order) - сървъра не върна резултат (1)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                    if (WMS_DocumentControlResp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 0x0A,
                            EventMessage = "(Cancel order) - сървъра не върна резултат (2)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    // Only Error, Fatal, ParseError and SystemError entries are copied; other
                    // entry types in the same log are dropped. If ProcedureStepLog were null here,
                    // Where would throw and the catch below would record that exception instead.
                    if (WMS_DocumentControlResp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(WMS_DocumentControlResp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.Fatal || p.EventType == EventTypes.ParseError || p.EventType == EventTypes.SystemError).ToList());
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type and stack trace, so the grid row can be
                // long.
                messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = 0x0A,
                    EventMessage = string.Format("(Cancel order ex) - {0}", e.ToString())
                });
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Mirrors Cancel except for the command and the message texts; a change to one usually
        /// belongs in both.
        /// </summary>
        private void Activate(DeliveryOrderContainer Order)
        {
            try
            {
                documentLine.Text = string.Format("Активиране на {0} от дата {1}, доставчик {2}.", Order.DocumentNumber, Order.DocumentDate.ToShortDateString(), Order.SupplierName);
                Application.DoEvents();

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse WMS_DocumentControlResp = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.ActivateDeliveryOrder,
                        DeliveryOrderId = Order.DeliveryOrderId
                    });

                    if (WMS_DocumentControlResp == null)
                    {
                        messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 0x0A,
                            EventMessage = "(Activate order) - сървъра не върна резултат (1)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                    if (WMS_DocumentControlResp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 0x0A,
                            EventMessage = "(Activate order) - сървъра не върна резултат (2)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (WMS_DocumentControlResp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(WMS_DocumentControlResp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.Fatal || p.EventType == EventTypes.ParseError || p.EventType == EventTypes.SystemError).ToList());
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = 0x0A,
                    EventMessage = string.Format("(Activate order ex) - {0}", e.ToString())
                });
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }

        }


        /// <summary>
        /// Processes all orders in a single pass on the UI thread. Responsiveness comes only from
        /// the DoEvents calls inside the loop and inside Cancel and Activate.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            hasStopRequest = false;
            isProcessInProgress = true;

            btnProcess.Enabled = true;
            // The exit button turns into a stop button; BtnCancel_Click sees isProcessInProgress
            // and sets hasStopRequest instead of closing.
            BtnCancel.Text = "Прекъсване";

            btnProcess.Enabled = false;

            processCanceled = false;

            DateTime StartTime = DateTime.Now;

            TimeSpan ts;
            TimeSpan td;
            TimeSpan tdl;

            // Each entry is the duration, in ticks, of one processed order; it feeds the
            // remaining-time average.
            List<Int64> ticksPerOrder = new List<Int64>();

            int totalProceeded = 0;

            // With an empty list, Maximum is 0, the loop does not run, and the completion message
            // shows 00:00:00.
            Pb.Properties.Minimum = 0;
            Pb.Properties.Maximum = orders.Count;
            Pb.Position = 0;

            foreach (DeliveryOrderContainer order in orders)
            {
                DateTime orderStart = DateTime.Now;
                // With an unknown action nothing is sent, but the order is still timed and
                // counted.
                switch (formAction)
                {
                    case FormAction.Cancel:
                        Cancel(order);
                        break;
                    case FormAction.Activate:
                        Activate(order);
                        break;
                    default:
                        break;
                }

                // Measures the whole per-order step, including the DoEvents calls inside Cancel or
                // Activate.
                td = DateTime.Now.Subtract(orderStart);

                ticksPerOrder.Add(td.Ticks);
                // Remaining-time estimate: mean ticks per finished order times the orders not yet
                // counted. totalProceeded is only incremented further down, so the order just
                // finished is subtracted separately. For example, with 10 orders and a mean of 2 s after
                // the first one, this gives 2 s × (10 − 0 − 1) = 18 s.
                tdl = TimeSpan.FromTicks((ticksPerOrder.Sum() / ticksPerOrder.Count) * (orders.Count - totalProceeded - 1));

                ts = DateTime.Now.Subtract(StartTime);
                Application.DoEvents();
                // totalProceeded + 1 is shown because the counter is incremented only after the
                // stop check. The hh format shows only the hours part of the TimeSpan, so a
                // 25-hour run would show 01:00:00.
                PbMessage.Text = string.Format("{0} от {1} документа са обработени. Време от началото на обработката {2}, време до края {3}"
                    , (totalProceeded + 1).ToString()
                    , orders.Count.ToString()
                    , ts.ToString(@"hh\:mm\:ss")
                    , tdl.ToString(@"hh\:mm\:ss"));
                Application.DoEvents();
                // A stop request is only checked between orders, so the order in progress always
                // completes first. If the user answers No, hasStopRequest is cleared and the
                // run continues.
                if (hasStopRequest && XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    processCanceled = true;
                    // The bar is advanced first, so it counts the order just finished.
                    Pb.Position = Pb.Position + 1;
                    break;
                }
                hasStopRequest = false;
                // The counter and the progress bar advance only after the stop check.
                totalProceeded = totalProceeded + 1;
                Pb.Position = Pb.Position + 1;
            }

            // Both flags are restored on normal completion and after a confirmed stop alike.
            BtnCancel.Text = "Изход";
            isProcessInProgress = false;
            // After a stop, documentLine and PbMessage keep the texts of the last processed order.
            if (!processCanceled)
            {
                documentLine.Text = "";
                var totalTime = DateTime.Now.Subtract(StartTime);
                PbMessage.Text = string.Format("Обработката приключи за {0}", totalTime.ToString(@"hh\:mm\:ss"));
            }
        }


        /// <summary>
        /// During a run this only raises a flag; the loop asks for confirmation after the current
        /// order finishes.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (isProcessInProgress)
            {
                hasStopRequest = true;
            }
            else
            {
                Close();
            }
        }
    }
}
