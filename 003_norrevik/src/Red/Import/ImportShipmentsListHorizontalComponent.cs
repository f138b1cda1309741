using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Red.Import
{
    /// <summary>
    /// Shipments of an incoming EDI trip.
    /// </summary>
    public class ImportShipmentsListHorizontalComponent : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public ImportShipmentsListHorizontalComponent(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        private DataGridView grid;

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
            Grid.DataSource = null;
            if (trip == null)
                return;
            try
            {
                Grid.DataSource = new EDIService(mainForm, role).GetIncomingTripShipments(trip);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
