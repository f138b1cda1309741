/*
 * Loads client log records from the service with a Refresh command, drops those whose level filter
 * button is unchecked, and binds the rest to the grid. The control is either placed by Exec, which
 * sets the main form and role, docks it into a parent and loads once, or built with a message
 * receiver that takes its move and exit commands. The main form and role must be set before any
 * load, because every request is built from the session key and role key. A one-second timer, when
 * switched on, reloads the records on a ten-tick cycle.
 */
using System;
using System.Windows.Forms;
using welnerio;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Browsers;
using enolasoapclient;
using enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.Administrative
{
    public partial class WinClientLogBrowser : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Gives the session key and the logger; the parameterless constructor leaves it null until
        /// Exec sets it.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        IMessageReceiver messageReceiver;
        /// <summary>
        /// Timer ticks counted since the last automatic reload; the count is shown in the
        /// auto-refresh caption.
        /// </summary>
        int autorefreshTicks;

        /// <summary>
        /// With no receiver the placement buttons would do nothing, so their group is hidden.
        /// </summary>
        public WinClientLogBrowser()
        {
            InitializeComponent();
            this.messageReceiver = null;
            this.ribbonPageGroup3.Visible = false;
            this.autorefreshTicks = 0;
        }

        /// <summary>
        /// Used when a receiver positions this control; Exit stays hidden until a placement button
        /// is clicked.
        /// </summary>
        public WinClientLogBrowser(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
            this.ribbonPageGroup2.Visible = true;
            this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.autorefreshTicks = 0;
        }


        #region IQuataZaInsert interface
        /// <summary>
        /// Each failure path logs through the main form's logger and returns, so the grid keeps the
        /// records it had before.
        /// </summary>
        public void TryRefillLog()
        {
            try
            {
                using (IenolasvcClient aldedorProxy = new IenolasvcClient())
                {
                    COM_WinClientLogControlRequest request = new COM_WinClientLogControlRequest();
                    request.SessionKey = this.mainForm.GetSessionKey();
                    request.RoleKey = this.role.Key;
                    request.Command = WinClientLogControlCommandTypes.Refresh;

                    COM_WinClientLogControlResponse response = aldedorProxy.COM_WinClientLogControl(request);
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from the logger's check of the response log stops the
                    // refill before any records are bound.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на потребителите", response.Log, true) > 0)
                        return;

                    if (response.LogRecords == null)
                    {
                        this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Filtering happens on the client against exact level strings: with Warn and
                    // Debug unchecked, records with "Warn" or "Debug" are removed. A level that
                    // matches none of the six strings is always kept.
                    if (btnFilterInfo.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Info");
                    }
                    if (btnFilterWarn.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Warn");
                    }
                    if (btnFilterError.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Error");
                    }
                    if (btnFilterFatal.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Fatal");
                    }
                    if (btnFilterDebug.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Debug");
                    }
                    if (btnFilterTrace.Down == false)
                    {
                        response.LogRecords.RemoveAll(p => p.MessageLevel == "Trace");
                    }

                    // Rebinding replaces the whole grid content. The filter buttons are wired to
                    // the refill handler, so toggling one reloads from the server instead of
                    // filtering the rows already shown.
                    this.winClientLogBindingSource.DataSource = response.LogRecords;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// The main form and role are stored before the load, since TryRefillLog reads both.
        /// </summary>
        public void Exec(Object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            this.TryRefillLog();
        }

        public void Shutdown()
        {
            this.Dispose();
        }
        #endregion

        #region Handlers
        /// <summary>
        /// Opens a modal details form for the record under the binding source's current position.
        /// It does nothing when no record is current.
        /// </summary>
        private void winClientLogView_DoubleClick(object sender, EventArgs e)
        {
            WinClientLog activeLog = this.winClientLogBindingSource.Current as WinClientLog;
            if (activeLog == null)
                return;

            using (WinClientLogDetailsForm frm = new WinClientLogDetailsForm(activeLog))
            {
                frm.ShowDialog();
            }
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.TryRefillLog();
        }

        /// <summary>
        /// Opens a separate form with the same main form and role, while this control stays where
        /// it is.
        /// </summary>
        private void btnDettach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new WinClientLogBrowserForm(this.mainForm, this.role).Show();
        }

        /// <summary>
        /// Like the other placement handlers, it acts only when a receiver exists. It reveals Exit
        /// and sends the receiver a move code.
        /// </summary>
        private void btnAllignTopLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_TL", null, null);
            }
        }

        private void btnAllignTopRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_TR", null, null);
            }

        }

        private void btnAllignBottomLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_BL", null, null);
            }
        }

        private void btnAllignBottomRIght_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_BR", null, null);
            }
        }

        private void btnAllignTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_T", null, null);
            }
        }

        private void btnAllignBottom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_B", null, null);
            }
        }

        private void btnAllignLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_L", null, null);
            }
        }

        private void btnAllignRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_R", null, null);
            }
        }

        /// <summary>
        /// Sends EXIT only when there is a receiver; without one the click does nothing.
        /// </summary>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.messageReceiver.ProcessMessage("EXIT", null, null);
            }
        }

        /// <summary>
        /// The timer runs only while the check button is down. Releasing it also resets the counter
        /// and the caption, so the next start counts from zero.
        /// </summary>
        private void btnAutorefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnAutorefresh.Down == false)
            {
                this.autorefreshTicks = 0;
                btnAutorefresh.Caption = string.Format("Автом.");
            }
            this.autorefresh.Enabled = btnAutorefresh.Down;
        }

        /// <summary>
        /// Starting from 0, ticks one to ten raise the counter to 10. The eleventh tick sees 10
        /// &gt; 9, resets the counter to 1 and reloads. After that a reload comes every tenth tick,
        /// which is about ten seconds at the designer's 1000 ms interval.
        /// </summary>
        private void autorefresh_Tick(object sender, EventArgs e)
        {
            if (this.autorefreshTicks > 9)
            {
                this.autorefreshTicks = 1;
                this.TryRefillLog();
            }
            else
            {
                this.autorefreshTicks++;
            }
            // The two-digit format shows, for example, "Авт. (05)" on the fifth tick.
            btnAutorefresh.Caption = string.Format("Авт. ({0:00})", this.autorefreshTicks);
            // Lets pending window messages, such as repainting the new caption, run before the
            // tick returns.
            Application.DoEvents();
        }
        #endregion
    }
}
