/*
 * Shows the editorial history of one shipment in a read-only grid, fetched once through
 * BrirenexService when the form loads. The grid is bound directly to the ShipmentHistory list of
 * the response, and if the call fails the grid stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Read-only list of the editorial history of one shipment, as the server keeps it.
    /// </summary>
    public class ShipmentEditorialHistoryBrowserForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int shipmentId;
        private DataGridView historyGrid;

        public ShipmentEditorialHistoryBrowserForm(IMainForm MainForm, RoleContainer Role, int ShipmentId)
        {
            mainForm = MainForm;
            role = Role;
            shipmentId = ShipmentId;
            // Adding and deleting rows are switched off as well as editing, so the grid only
            // displays data.
            historyGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            Controls.Add(historyGrid);
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Format("История на редакциите на пратка {0}", ShipmentId);
            Load += new EventHandler(ShipmentEditorialHistoryBrowserForm_Load);
        }

        private void ShipmentEditorialHistoryBrowserForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A ServiceException leaves the grid empty without logging. Any other exception is
                // logged, and the form still opens.
                historyGrid.DataSource = new BrirenexService(mainForm, role).ShipmentHistoryGet(new ShipmentHistoryGetReq { ShipmentId = shipmentId }).ShipmentHistory;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
