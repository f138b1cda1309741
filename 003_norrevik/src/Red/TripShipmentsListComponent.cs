/*
 * An abstract read-only grid of an EDI trip's shipments. Rfl remembers the trip and reloads;
 * ResetDataSourse clears the grid and, for a non-null trip, binds whatever the subclass's
 * LoadShipments returns, using a new EDIService on each call. The grid itself is created on first
 * access.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Red
{
    /// <summary>
    /// Shipments of an EDI trip; the incoming and outgoing lists differ only in the service call that reads them.
    /// </summary>
    public abstract class TripShipmentsListComponent : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;

        protected TripShipmentsListComponent(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        private DataGridView grid;

        /// <summary>
        /// The grid is added to Controls on first use, so it does not exist until the first
        /// refresh.
        /// </summary>
        private DataGridView Grid
        {
            get
            {
                if (grid == null)
                {
                    grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                    Controls.Add(grid);
                }
                return grid;
            }
        }

        private EDITrip trip;

        /// <summary>Shows the shipments of the trip.</summary>
        public void Rfl(EDITrip Trip)
        {
            trip = Trip;
            ResetDataSourse();
        }

        public void ResetDataSourse()
        {
            // The grid is cleared first, so a null trip or a failed load leaves it empty rather
            // than showing the previous trip's shipments.
            Grid.DataSource = null;
            if (trip == null)
                return;
            try
            {
                // The trip stays stored, so calling ResetDataSourse again reloads the same trip.
                Grid.DataSource = LoadShipments(new EDIService(mainForm, role), trip);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        protected abstract object LoadShipments(EDIService Service, EDITrip Trip);
    }
}
