/*
 * Shows WMS inspection items from the server in a grid, with a SrvLogL2Browser below it for the
 * selected item. Exec must be called first: it stores the main form and role, hosts the log
 * browser in the lower panel, docks the control into the given parent and loads the grid. Each
 * change of the current row restarts a 250 ms timer, and the log browser reloads only when that
 * timer fires.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Utils;
using enolasoapclient;
using enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.Administrative.WmsCrollers
{
    public partial class WmsPdCrollersBrowserControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SrvLogL2Browser srvLogL2Browser;

        public WmsPdCrollersBrowserControl()
        {
            InitializeComponent();
        }

        #region Private Methods

        private void Refill()
        {
            try
            {
                using (var aldedorClient = new IenolasvcClient())
                {
                    // The request carries only the session key, the role key and the select
                    // command.
                    var response = aldedorClient.WMS_NddControl(new WMS_NddControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key,
                        Command = NddControlCommandTypes.SelectWmsInspectPdItems
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger()
                            .LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return from LogAldedorResponse ends the load, leaving the grid's
                    // previous rows in place.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка",
                            response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.WmsInspectPdItems == null)
                    {
                        mainForm.GetLogger()
                            .LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    wmsInspectPdItemBindingSource.DataSource = response.WmsInspectPdItems;
                }
            }
            catch (Exception e)
            {
                // Any failure, including one from creating the client, is logged instead of
                // thrown.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        private void RefillLogRecords()
        {
            // With no current row, such as after an empty result, the log browser keeps its
            // previous content.
            if (!(wmsInspectPdItemBindingSource.Current is WmsInspectPdItem wmsInspectPdItem))
                return;

            srvLogL2Browser.RefillSrvL2Log(wmsInspectPdItem.InspectionLogId);
        }

        #endregion

        #region IQuataZaInsert

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            // Created before Refill, because loading rows can start the timer whose tick uses this
            // browser.
            srvLogL2Browser = new SrvLogL2Browser(mainForm, role);
            srvLogL2Browser.Parent = srvLogL2BrowserPanel;
            srvLogL2Browser.Dock = DockStyle.Fill;

            base.Parent = (Control) Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            Refill();
        }

        public void Shutdown()
        {
            Dispose();
        }

        #endregion

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void wmsInspectPdItemBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval: row changes at 0, 100 and 200 ms
            // give one tick at about 450 ms.
            refillDetailsTimer.Enabled = false;
            refillDetailsTimer.Enabled = true;
        }

        private void refillDetailsTimer_Tick(object sender, EventArgs e)
        {
            // Stopping here makes each burst of row changes load the log only once.
            refillDetailsTimer.Enabled = false;
            RefillLogRecords();
        }
    }
}
