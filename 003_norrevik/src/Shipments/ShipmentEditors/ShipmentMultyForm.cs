/*
 * Runs one chosen action over a list of shipments, one server call at a time on the UI thread, and
 * shows progress and server messages in a dialog. The constructor binds the shipment grid and a
 * message list to their binding sources, and picks the window title and button caption from the
 * FormAction. BtnProcess_Click walks the shipments and sends each one to the handler for that
 * action. It updates a progress bar with elapsed and estimated remaining time, and calls
 * Application.DoEvents so the form repaints and the exit button can be clicked. BtnCancel_Click
 * and the loop share hasStopRequest and isProcessInProgress, which turn the exit button into a
 * stop request while work runs.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace norrevik.Shipments.ShipmentEditors
{
    public partial class ShipmentMultyForm : XtraForm
    {
        /// <summary>
        /// Supplies the session key sent with every server request.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with every request.
        /// </summary>
        private RoleContainer role;
        private List<ShipmentContainer> shipments;
        /// <summary>
        /// Backing list of the message grid. Handlers append to it and then call ResetBindings,
        /// because a plain List raises no change notifications.
        /// </summary>
        private List<ProcedureStepLog> messages;
        /// <summary>
        /// Set by BtnCancel_Click while the loop runs; the loop reads it and clears it after each
        /// shipment.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// Decides whether the exit button asks for a stop or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// True only after the user confirms a stop; it keeps the final summary from overwriting
        /// the last progress text.
        /// </summary>
        private bool processCanceled;
        private FormAction formAction;
        private BrirenexRoleProfile profile;

        /// <summary>
        /// Chooses the title, the button caption and the per-shipment handler that the loop calls.
        /// </summary>
        public enum FormAction
        { 
            Cancel,
            FixRequestData,
            FixRequestDataBack,
            SetSchedule
        }

        /// <summary>
        /// Builds the controls only; every data field stays null, so processing needs the other
        /// constructor.
        /// </summary>
        public ShipmentMultyForm()
        {
            InitializeComponent();
        }

        public ShipmentMultyForm(IMainForm MainForm, RoleContainer Role, List<ShipmentContainer> Shipments, FormAction FormAction, BrirenexRoleProfile Profile)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            shipments = Shipments;
            formAction = FormAction;
            profile = Profile;
            // The grid and the processing loop use the same list instance.
            shipmentsBindingSource.DataSource = Shipments;
            // Created before binding so that the grid and the handlers refer to one list.
            messages = [];
            messagesBindingSource.DataSource = messages;

            switch (formAction)
            {
                case FormAction.Cancel:
                    Text = "Анулиране на запитвания";
                    btnProcess.Text = "Анулиране";
                    break;

                case FormAction.FixRequestData:
                    Text = "Фиксиране на данните по заявка";
                    btnProcess.Text = "Фиксиране";
                    break;

                case FormAction.FixRequestDataBack:
                    Text = "Отмяна на фиксиране на данните по заявка";
                    btnProcess.Text = "Отмяна";
                    break;

                case FormAction.SetSchedule:
                    Text = "Определяне на график за целите на тестовете";
                    btnProcess.Text = "График";
                    break;
            }
        }

        /// <summary>
        /// Sends one Cancel command for the shipment. A successful reply adds nothing to the
        /// messages. A null response or a null log adds one error entry with code 10. Any exception
        /// is also logged as an entry, so a failing shipment does not end the loop.
        /// </summary>
        private void Cancel(ShipmentContainer Shipment)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0}, клиент {1}.", Shipment.ShipmentId, Shipment.CustomerName);
                // Repaints the label before the blocking server call.
                Application.DoEvents();
                using IenolasvcClient ws = new();

                ShipmentCancelReq shipmentCancelReq = new()
                {
                    ShipmentId = Shipment.ShipmentId
                };

                // The call is synchronous, so the form stays unresponsive until it returns.
                BRIRENEX_ShipmentControlResponse response = ws.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ShipmentControllCommandTypes.Cancel,
                    ShipmentCancelReq = shipmentCancelReq
                });

                if (response == null)
                {
                    messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Cancel) - сървъра не върна резултат (1)" });
                    messagesBindingSource.ResetBindings(false);
                    Application.DoEvents();
                    return;
                }

                if (response.Log == null)
                {
                    messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = "(Cancel) - сървъра не върна резултат (2)" });
                    messagesBindingSource.ResetBindings(false);
                    Application.DoEvents();
                    return;
                }

                // Only ErrorCount decides; a log with warnings but zero errors adds nothing.
                if (response.Log.ErrorCount > 0)
                {
                    // Informational entries are dropped; only Error, Warning, TimeOut and Cancel
                    // entries reach the grid.
                    messages.AddRange(response.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.Warning || p.EventType == EventTypes.TimeOut || p.EventType == EventTypes.Cancel).ToList());
                    messagesBindingSource.ResetBindings(false);
                    Application.DoEvents();
                    return;
                }
            }
            catch (Exception ex)
            {
                messages.Add(new ProcedureStepLog { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("(Cancel ex) - {0}", ex.ToString()) });
                messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
                return;
            }
        }

        private void FixRequestData(ShipmentContainer Shipment)
        {
        }

        private void FixRequestDataBack(ShipmentContainer Shipment)
        {
        }

        private void SetSchedule(ShipmentContainer Shipment)
        {
        }

        /// <summary>
        /// Processes every shipment in list order inside this handler. Any UI input in the meantime
        /// arrives only through the DoEvents calls.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            hasStopRequest = false;
            isProcessInProgress = true;
            btnProcess.Enabled = true;
            BtnCancel.Text = "Прекъсване";
            btnProcess.Enabled = false;
            processCanceled = false;

            Pb.Properties.Minimum = 0;
            // One bar step per shipment. With an empty list the loop never runs, and the summary
            // reports roughly zero time.
            Pb.Properties.Maximum = shipments.Count;

            DateTime pStart = DateTime.Now;
            TimeSpan workingTime;
            TimeSpan forecastTime;
            TimeSpan processTime;
            // Durations of each finished item in ticks, for the mean used in the forecast.
            List<long> averageTimes = [];
            int processedRecords = 0;

            Pb.Position = 0;

            // обхождаме пратките
            foreach (ShipmentContainer ShipmentContainer in (shipments))
            {
                // Each item is timed from here, so the handler call and its UI updates are
                // included.
                DateTime itemStart = DateTime.Now;

                switch (formAction)
                {
                    case FormAction.Cancel:
                        Cancel(ShipmentContainer);
                        break;

                    case FormAction.FixRequestData:
                        FixRequestData(ShipmentContainer);
                        break;

                    case FormAction.FixRequestDataBack:
                        FixRequestDataBack(ShipmentContainer);
                        break;

                    case FormAction.SetSchedule:
                        SetSchedule(ShipmentContainer);
                        break;
                }

                // броим времената
                processTime = DateTime.Now.Subtract(itemStart);
                averageTimes.Add(processTime.Ticks);
                // Remaining-time estimate: the mean of the item times so far, times the items not
                // yet finished. processedRecords is still the count before this item, so the
                // current item is subtracted as well. For example, 10 shipments with 3 done before
                // this one and a mean of 2 s gives 2 s × (10 − 3 − 1) = 12 s.
                forecastTime = TimeSpan.FromTicks(averageTimes.Sum() / averageTimes.Count * (shipments.Count - processedRecords - 1));

                // Работно време от началото
                workingTime = DateTime.Now.Subtract(pStart);

                Application.DoEvents();

                // processedRecords + 1 counts the current item, which is not yet added to the
                // counter.
                PbMessage.Text = string.Format("{0} от {1} пратки са обработени. Време от началото на обработката {2}, време до края {3}", processedRecords + 1, shipments.Count, workingTime.ToString("hh\\:mm\\:ss"), forecastTime.ToString("hh\\:mm\\:ss"));
                Application.DoEvents();

                // The stop request is only checked after the current shipment's call has returned.
                // The click can only arrive through the DoEvents pumping above. Answering No
                // continues the loop as if nothing was asked; hasStopRequest is cleared, so the
                // question only comes back after a new Stop click.
                if (hasStopRequest)
                {
                    hasStopRequest = false;
                    // The modal box blocks the loop until the user answers.
                    if (XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        processCanceled = true;
                        break;
                    }
                }

                // A confirmed stop breaks out before this point, so the item just handled is not
                // counted on the bar.
                processedRecords++;
                Pb.Position++;
            }

            // Restored whether the loop finished or was stopped, so the next click closes the
            // form.
            BtnCancel.Text = "Изход";
            isProcessInProgress = false;

            // After a stop, the last item's progress text stays on screen.
            if (!processCanceled)
            {
                documentLine.Text = "";
                TimeSpan allProcessTime = DateTime.Now.Subtract(pStart);
                // "hh" shows only the hours component, so whole days are not displayed.
                PbMessage.Text = string.Format("Обработката приключи за {0}", allProcessTime.ToString("hh\\:mm\\:ss"));
            }
        }

        /// <summary>
        /// The same button either flags a stop or closes the form, depending on whether a run is
        /// active.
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
