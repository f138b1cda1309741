/*
 * Shows the air transport schedule of one shipment in a read-only grid. Rfl asks the server for
 * the shipment without its container, then binds the schedule held in the shipment's memo to the
 * grid, which is built the first time it is needed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Airtransport.Parts
{
    /// <summary>
    /// Air transport details of a shipment.
    /// </summary>
    public class ShipmentAvioDetailsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AirtransportManagerForm owner;

        public ShipmentAvioDetailsControl(IMainForm MainForm, RoleContainer Role, AirtransportManagerForm Owner)
        {
            mainForm = MainForm;
            role = Role;
            owner = Owner;
        }

        private DataGridView grid;

        /// <summary>
        /// Builds the grid and adds it to this control on first access, so a control that is never
        /// refreshed holds no grid.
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

        public void Rfl(int ShipmentId)
        {
            try
            {
                SgLoadRes res = new BrirenexService(mainForm, role).LoadShipment(new SgLoadReq { ShipmentId = ShipmentId, ReturnContainer = false });
                Grid.DataSource = res.Sg.Memo.AvioSchedule;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                // Exceptions other than ServiceException go to the main form's logger. A
                // ServiceException is dropped without logging. In both cases the grid keeps its
                // earlier source, because the assignment is never reached.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
