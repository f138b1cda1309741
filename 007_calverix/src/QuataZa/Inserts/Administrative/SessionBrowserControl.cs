/*
 * Shows logged sessions from the service as a three-level master-detail view: sessions, then the
 * procedures of the current session, then the steps of the current procedure. The session list is
 * loaded asynchronously by TryRefill and bound in its completion handler. Procedure and step lists
 * are loaded synchronously, each one started by a 250 ms one-shot timer that restarts whenever the
 * current row above it changes. Every request uses mainForm and role, so either the three-argument
 * constructor or Exec must set them before any load runs. Ribbon buttons switch the active/all
 * filter, refresh on demand or every ten seconds, close several selected sessions, and forward
 * positioning commands to messageReceiver.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using welnerio;

using calverix.QuataZa.Editors;
using calverix.QuataZa.Browsers;

#endregion

namespace calverix.QuataZa.Inserts.Administrative
{
    public partial class SessionBrowserControl : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Picks the SELECT_ALL command (true) or the SELECT command (false) in TryRefill. The
        /// Active and All buttons set it before each reload.
        /// </summary>
        public bool ShowAll { get; set; }

        /// <summary>
        /// Supplies the session key and the logger for every request, and is passed on to the
        /// dialogs this control opens.
        /// </summary>
        private IMainForm mainForm;

        private RoleContainer role;

        /// <summary>
        /// The client whose reply the completion handler accepts. TryRefill replaces it each time
        /// it runs.
        /// </summary>
        private IenolasvcClient sessionRefillClient;

        /// <summary>
        /// Target of the positioning and Exit buttons. While it is null, those handlers do nothing.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Seconds counted by the autorefresh timer and shown in the button caption. It is reset to
        /// 0 when auto-refresh is turned off.
        /// </summary>
        private int autorefreshTicks;

        /// <summary>
        /// Constructor for hosting through Exec. mainForm and role stay unset until Exec runs, and
        /// the positioning group is hidden because no message receiver exists.
        /// </summary>
        public SessionBrowserControl()
        {
            InitializeComponent();

            messageReceiver = null;

            ribbonPageGroup2.Visible = false;

            autorefreshTicks = 0;

            multyActionsGroup.Visible = false;

        }

        /// <summary>
        /// Constructor for use with a message receiver. The positioning group is shown, and Exit
        /// stays hidden until a positioning button is pressed. No load starts here, so TryRefill
        /// must be called separately.
        /// </summary>
        public SessionBrowserControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            mainForm = MainForm;

            role = Role;

            xtraTabControl1.ShowTabHeader =  DefaultBoolean.False;

            messageReceiver = MessageReceiver;

            ribbonPageGroup2.Visible = true;

            btnExit.Visibility = BarItemVisibility.Never;

            autorefreshTicks = 0;

            multyActionsGroup.Visible = false;
        }

       

        /// <summary>
        /// Returns as soon as the request is sent, and the grid changes only when the completion
        /// handler runs. Failures while creating the client or sending the request are shown in a
        /// message box, and the old list stays.
        /// </summary>
        public void TryRefill()
        {
            try
            {
                // The previous client is unsubscribed and released before a new one is made, so a
                // reply to an earlier request does not bind its own list.
                if (sessionRefillClient != null)
                {
                    sessionRefillClient.INFR_SessionControlCompleted -= sessionRefillClient_INFR_SessionControlCompleted;
                    sessionRefillClient.Abort();
                }
                sessionRefillClient = new IenolasvcClient();
                sessionRefillClient.INFR_SessionControlCompleted += sessionRefillClient_INFR_SessionControlCompleted;


                if (ShowAll)
                {
                    sessionRefillClient.INFR_SessionControlAsync
                        (
                        new INFR_SessionControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = SessionControlCommandTypes.SELECT_ALL,
                            Days = 31
                        }
                        );
                }
                else
                {
                    sessionRefillClient.INFR_SessionControlAsync
                        (
                        new INFR_SessionControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = SessionControlCommandTypes.SELECT,
                            Days = 31
                        }
                        );

                }




            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sessionRefillClient_INFR_SessionControlCompleted(object sender, INFR_SessionControlCompletedEventArgs e)
        {

            try
            {
                // A reply raised by a client other than the current one is ignored, so only the
                // newest request can replace the list.
                if (sender != sessionRefillClient)
                {
                    return;
                }

                // Reading Result rethrows any error the asynchronous call ended with, and the
                // catch below turns that into a message box.
                INFR_SessionControlResponse r = e.Result;


                if (r == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefill) - сървъра не върна резултат (1)"), true);

                    return;
                }

                // A positive return from LogAldedorResponse is taken as a failed response, and the
                // list stays unchanged.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка на сесиите", r.Log, true) > 0)
                {
                    return;
                }


                if (r.SessionItems == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefill) - сървъра не върна резултат (2)"), true);

                    return;
                }




                // Each row gets the number of open rows (no EndDate) with its UserId in this same
                // reply, counting itself if it is open. Example: a user has three rows and two
                // have no EndDate, so all three rows show 2. Each row scans the whole list, so the
                // cost grows with the square of the row count.
                foreach (var item in e.Result.SessionItems)
                {
                    item.SessionCountOnThisLogin
                        =
                        e.Result.SessionItems.Where(p => p.UserId == item.UserId && !p.EndDate.HasValue).Count();



                }



                // Newest sessions come first. The sorted copy replaces the whole data source, so
                // client-side changes such as the counts above last only until the next refill.
                sessionsBindingSource.DataSource = e.Result.SessionItems.OrderByDescending(o => o.BegDate).ToList();


            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Blocks the UI thread until the service replies. If no session is current, nothing is
        /// requested and the procedure grid keeps its previous rows.
        /// </summary>
        private void TryRefillProcedureLog()
        {
            var Session = sessionsBindingSource.Current as SessionLogContainer;


            if (Session == null)
            {
                return;
            }


            try
            {
                using (var client = new IenolasvcClient())
                {
                    var r
                        = client.INFR_SessionControl
                            (
                                new INFR_SessionControlRequest
                                {
                                    SessionKey = mainForm.GetSessionKey(),
                                    RoleKey = role.Key,
                                    Command = SessionControlCommandTypes.SELECT_PROCEDURE,
                                    SessionId = Session.SessionLogId
                                }
                            );


                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefillProcedureLog) - сървъра не върна резултат (1)"), true);

                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка с процедурите", r.Log, true) > 0)
                    {
                        return;
                    }

                    if (r.ProcedureItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefillProcedureLog) - сървъра не върна резултат (2)"), true);
                        return;
                    }


                    // The Parameters tab's memo is bound to RequestData of the current row in this
                    // same binding source, so it follows the procedure selection.
                    procedureLogBindingSource.DataSource = r.ProcedureItems;

                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(string.Format("Проблем при преместване в друга нишка: {0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "Преместване в друга нишка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same pattern as TryRefillProcedureLog, but one level down: it is keyed by the current
        /// procedure's ProcedureLogId, and an empty selection leaves the step grid unchanged.
        /// </summary>
        private void TryRefillProcedureLogSteps()
        {
            var Procedure = procedureLogBindingSource.Current as ProcedureLogContainer;


            if (Procedure == null)
            {
                return;
            }


            try
            {
                using (var client = new IenolasvcClient())
                {
                    var r
                        = client.INFR_SessionControl
                            (
                                new INFR_SessionControlRequest
                                {
                                    SessionKey = mainForm.GetSessionKey(),
                                    RoleKey = role.Key,
                                    Command = SessionControlCommandTypes.SELECT_PROCEDURE_STEPS,
                                    ProcedureLogId = Procedure.ProcedureLogId
                                }
                            );


                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefillProcedureLogSteps) - сървъра не върна резултат (1)"), true);

                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка със събитията", r.Log, true) > 0)
                    {
                        return;
                    }

                    if (r.ProcedureStepsItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SessionBrowserControl.TryRefillProcedureLogSteps) - сървъра не върна резултат (2)"), true);
                        return;
                    }


                    procedureStepsBindingSource.DataSource = r.ProcedureStepsItems;

                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(string.Format("Проблем при преместване в друга нишка: {0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "Преместване в друга нишка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Turns the grid's selected row handles into row objects, in the order the grid returns
        /// them. It gives an empty list when nothing is selected.
        /// </summary>
        private List<SessionLogContainer> GetSelected()
        {
            List<SessionLogContainer> rv = new List<SessionLogContainer>();

            foreach (var item in sessionsView.GetSelectedRows())
            {
                rv.Add(sessionsView.GetRow(item) as SessionLogContainer);
            }


            return rv;
        }

        /// <summary>
        /// Does nothing on an empty selection or when the user does not answer Yes. Otherwise it
        /// opens the close dialog modally and reloads the list after the dialog closes, whatever
        /// its outcome.
        /// </summary>
        private void CloseMultipleSessions()
        {
            List<SessionLogContainer> items = GetSelected();

            if (items == null)
            {
                return;
            }


            if (items.Count == 0)
            {
                return;
            }


            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} сесии. Моля потвърдете.", items.Count), "Изтриване на сесии", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }


            using (calverix.QuataZa.Editors.CloseMultipleSessions cm = new Editors.CloseMultipleSessions(mainForm, role, items))
            {
                cm.ShowDialog();

                TryRefill();
            }


        }

        #region IQuataZaInsert

        /// <summary>
        /// Entry point for the host. The cast requires Parent to be a Control. The control fills
        /// its parent and comes to the front, and then the first asynchronous load starts.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            

            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;

            TryRefill();
        }

        /// <summary>
        /// Disposing also disposes the components container, which owns the timers, binding sources
        /// and image collection created in InitializeComponent.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }

        #endregion


        #region Events

        /// <summary>
        /// Opens the details dialog for the current session and reloads the list once it closes, so
        /// changes made there show up.
        /// </summary>
        private void SessionsView_DoubleClick(object sender, EventArgs e)
        {
            var Session = sessionsBindingSource.Current as SessionLogContainer;

            if (Session == null)
            {
                return;
            }

            using (SessionDetailsForm sf = new SessionDetailsForm(mainForm, role))
            {
                sf.Session = Session;

                sf.ShowDialog();

                TryRefill();
            }
        }


        /// <summary>
        /// Turning the timer off and on restarts its 250 ms interval. A burst of row changes
        /// therefore causes one procedure load, 250 ms after the last change.
        /// </summary>
        private void SessionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            Detail1Refresh.Enabled = false;
            Detail1Refresh.Enabled = true;

        }

        /// <summary>
        /// Same debounce as above, for the step list under the current procedure.
        /// </summary>
        private void ProcedureLogBindingSource_CurrentChanged(object sender, EventArgs e)
        {

            Detail2Refresh.Enabled = false;
            Detail2Refresh.Enabled = true;
        }


        /// <summary>
        /// The timer is stopped first so it acts once per burst; the load then reads whichever
        /// session is current at that moment.
        /// </summary>
        private void Detail1Refresh_Tick(object sender, EventArgs e)
        {
            Detail1Refresh.Enabled = false;

            TryRefillProcedureLog();
        }

        private void Detail2Refresh_Tick(object sender, EventArgs e)
        {
            Detail2Refresh.Enabled = false;

            TryRefillProcedureLogSteps();
        }




        #endregion


        /// <summary>
        /// Opens a separate, non-modal session manager window. This control stays as it is and
        /// keeps no reference to the new window.
        /// </summary>
        private void BtnDettach_ItemClick(object sender, ItemClickEventArgs e)
        {

            SessionManagerForm sm = new SessionManagerForm(mainForm, role);

            sm.Show();

        }

        /// <summary>
        /// Active and All share check group 10, so pressing one releases the other before the list
        /// reloads with the new filter.
        /// </summary>
        private void BtnShowActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAll = false;

            TryRefill();
        }

        private void BtnShowAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAll = true;

            TryRefill();
        }

        private void BtnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            TryRefill();
        }

        /// <summary>
        /// Opens the current step in a modal details form. Nothing is reloaded afterwards.
        /// </summary>
        private void ProcedureStepLogView_DoubleClick(object sender, EventArgs e)
        {
            var Selected = procedureStepsBindingSource.Current as ProcedureStepLogContainer;

            if (Selected == null)
            {
                return;
            }


            using (ProcedureStepDetailsForm form = new ProcedureStepDetailsForm(Selected))
            {

                form.ShowDialog();
            }
        }

        /// <summary>
        /// Закрепване в екрана
        /// </summary>
        private void btnAllignTopLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                // Once the host has been asked to move the control, Exit becomes visible and stays
                // visible. Every positioning handler below follows this same pattern with its own
                // MOVE_ code.
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_TL", null, null);

            }
        }

        private void btnAllignTopRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_TR", null, null);

            }
        }

        private void btnAllignBottomLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_BL", null, null);

            }
        }

        private void btnAllignBottomRIght_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_BR", null, null);

            }
        }


        private void btnAllignTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_T", null, null);

            }
        }

        private void btnAllignBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_B", null, null);

            }
        }

        private void btnAllignLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_L", null, null);

            }
        }

        private void btnAllignRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                btnExit.Visibility = BarItemVisibility.Always;

                messageReceiver.ProcessMessage("MOVE_R", null, null);

            }
        }

        /// <summary>
        /// Asks the host to close. This has an effect only when a message receiver was supplied.
        /// </summary>
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("EXIT", null, null);
            }
        }

        /// <summary>
        /// Turning auto-refresh off clears the counter and restores the short caption. The timer
        /// always follows the button's Down state.
        /// </summary>
        private void btnAutorefresh_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (btnAutorefresh.Down == false)
            {
                autorefreshTicks = 0;

                btnAutorefresh.Caption = string.Format("Автом.");
            }

            autorefresh.Enabled = btnAutorefresh.Down;
        }

        /// <summary>
        /// Trace from 0: ticks raise the counter to 10, and the eleventh tick refreshes and sets it
        /// to 1. After that a refresh happens every tenth tick, so about every 10 seconds at the
        /// 1000 ms interval. The caption shows the counter with two digits, for example 07.
        /// </summary>
        private void autorefresh_Tick(object sender, EventArgs e)
        {
            if (autorefreshTicks > 9)
            {
                autorefreshTicks = 1;

                TryRefill();
            }
            else
            {
                autorefreshTicks++;
            }

            btnAutorefresh.Caption = string.Format("Авт. ({0:00})", autorefreshTicks);

            Application.DoEvents();
        }

        /// <summary>
        /// The multiple-actions group, holding the close-sessions button, is shown only while more
        /// than one session row is selected.
        /// </summary>
        private void sessionsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var rows = sessionsView.GetSelectedRows();

            if (rows.Count() > 1)
            {
                multyActionsGroup.Visible = true;
            }
            else
            {
                multyActionsGroup.Visible = false;
            }
        }

        private void btnMultyCloseSession_ItemClick(object sender, ItemClickEventArgs e)
        {

            CloseMultipleSessions();

        }
    }
}
