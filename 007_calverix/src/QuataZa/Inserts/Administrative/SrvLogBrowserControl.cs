/*
 * Shows a two-level server database log in two stacked grids: the top grid lists log entries and
 * the bottom grid shows the detail records of the selected entry. Exec stores the main form and
 * role, docks the control and loads the top list through Refill. Each selection change restarts a
 * short timer, and its tick loads the details through RefillDetail. Both loads send the session
 * key and role key to the service, log any failure and leave the grids as they were.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.Administrative {
    public partial class SrvLogBrowserControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert {
        public SrvLogBrowserControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by Exec; Refill and RefillDetail use both fields directly, so neither may run
        /// before Exec.
        /// </summary>
        private IMainForm mainForm = null;
        private RoleContainer role = null;

        /// <summary>
        /// Stops without changing the grids on an exception, a null response, a response whose log
        /// reports entries, or a null LogL1. On success the detail list is cleared before the new
        /// top list is bound, so no stale details remain.
        /// </summary>
        private void Refill() {
            try {
                using (IenolasvcClient c = new IenolasvcClient()) {
                    COM_ServiceDatabaseControlResponse res = c.COM_ServiceDatabaseControl(new COM_ServiceDatabaseControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ServiceDatabaseControlCommandTypes.GETLOG1,
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0) {
                        return;
                    }
                    if (res.LogL1 == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    srvDatabaseLog2BindingSource.Clear();
                    srvDatabaseLog1BindingSource.DataSource = res.LogL1;
                }
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Does nothing when no top row is current. Otherwise sends that row's Id as L1Id to fetch
        /// its details.
        /// </summary>
        private void RefillDetail() {
            try {
                SrvDatabaseLog1 l1 = srvDatabaseLog1BindingSource.Current as SrvDatabaseLog1;
                if (l1 == null) {
                    return;
                }
                using (IenolasvcClient c = new IenolasvcClient()) {
                    COM_ServiceDatabaseControlResponse res = c.COM_ServiceDatabaseControl(new COM_ServiceDatabaseControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ServiceDatabaseControlCommandTypes.GETLOG2,
                        L1Id = l1.Id,
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0) {
                        return;
                    }
                    if (res.LogL2 == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    srvDatabaseLog2BindingSource.DataSource = res.LogL2;
                }
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Parent must be a Control because of the cast. Refill runs last, after both fields are
        /// stored.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role) {
            mainForm = MainForm;
            role = Role;

            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            Refill();
        }

        public void Shutdown() {
            Dispose();
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            Refill();
        }

        /// <summary>
        /// Switching the timer off and on restarts its 250 ms interval. Moving across five rows in
        /// quick succession therefore sends one detail request, 250 ms after the last move.
        /// </summary>
        private void srvDatabaseLog1BindingSource_CurrentChanged(object sender, EventArgs e) {
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled first, so each restart gives exactly one tick.
        /// </summary>
        private void detailsRefill_Tick(object sender, EventArgs e) {
            detailsRefill.Enabled = false;
            RefillDetail();
        }
    }
}
