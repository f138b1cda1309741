/*
 * Lists inspection-device activity in an upper grid and shows the log records of the selected row
 * in a lower panel. Exec must run first. It stores the main form and role, builds the
 * SrvLogL2Browser child inside the lower panel, docks this control into the given parent and loads
 * the upper list. Refill and RefillLogRecords depend on the fields that Exec sets. Each change of
 * the current row restarts a 250 ms timer, so the detail browser loads only the row that is still
 * current when the timer fires.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.Administrative.WmsCrollers
{
    public partial class WmsDdCrollersBrowserControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Created in Exec and null before that, although RefillLogRecords dereferences it.
        /// </summary>
        private SrvLogL2Browser srvLogL2Browser;

        public WmsDdCrollersBrowserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requests GetInspectDevicesActivity and rebinds the upper grid. Any failure is logged,
        /// and the rows already shown are kept.
        /// </summary>
        private void Refill()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_NddControlResponse response = client.WMS_NddControl(new WMS_NddControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NddControlCommandTypes.GetInspectDevicesActivity

                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log) > 0) return;

                    if (response.WmsInspectDdItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    wmsInspectDdItemBindingSource.DataSource = response.WmsInspectDdItems;

                }
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
                return;
            }
        }

        /// <summary>
        /// Passes the current row's InspectionLogId to the child browser. With no current row, for
        /// example after an empty list, the lower grid is left unchanged.
        /// </summary>
        private void RefillLogRecords()
        {
            WmsInspectDdItem wmsInspectDdItem = wmsInspectDdItemBindingSource.Current as WmsInspectDdItem;
            if (wmsInspectDdItem == null)
            {
                return;
            }

            srvLogL2Browser.RefillSrvL2Log(wmsInspectDdItem.InspectionLogId);

        }


        #region IQuataZaInsert Members

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            // The child gets the same main form and role, so both grids call the service with the
            // same session and role keys.
            srvLogL2Browser = new SrvLogL2Browser(mainForm, role);
            srvLogL2Browser.Parent = srvLogL2BrowserPanel;
            srvLogL2Browser.Dock = DockStyle.Fill;

            // Parent must be a Control, because the cast throws for any other object.
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            Refill();

        }

        /// <summary>
        /// Dispose also releases the components container, which holds the timer, the binding
        /// source and the image collection.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }

        #endregion

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refill();
        }

        private void wmsInspectDdItemBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval. Rapid row changes, such as
            // arrowing through the grid, therefore lead to one detail load 250 ms after the last
            // change.
            refillDetailsTimer.Enabled = false;
            refillDetailsTimer.Enabled = true;
        }

        private void refillDetailsTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it fire once per restart instead of every 250 ms.
            refillDetailsTimer.Enabled = false;
            RefillLogRecords();
        }

    }
}
