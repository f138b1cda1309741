/*
 * Looks up one shipment by its numeric id through the service and offers it for picking. The
 * constructor builds a top panel with a text box and a search button, then calls Pick with no
 * items. Each click parses the id, loads that shipment and calls Pick again with the single
 * result. GetSelected returns PickedItem as a ShipmentContainer, or null when it is not one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentSearch
{
    /// <summary>
    /// Finds a shipment by its number and returns it.
    /// </summary>
    public class ShipmentSelectForm : PlainEditForm
    {
        private IMainForm mainForm;
        private BrirenexService service;
        private TextEdit shipmentIdEdit;

        public ShipmentSelectForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            service = new BrirenexService(MainForm, Role);
            var top = new Panel { Dock = DockStyle.Top, Height = 34 };
            shipmentIdEdit = new TextEdit { Location = new Point(8, 6), Width = 200 };
            var btnSearch = new SimpleButton { Text = "Търсене", Location = new Point(216, 4), Size = new Size(90, 26) };
            btnSearch.Click += new EventHandler(btnSearch_Click);
            top.Controls.Add(shipmentIdEdit);
            top.Controls.Add(btnSearch);
            Controls.Add(top);
            Pick(null, "ShipmentId", "Избор на пратка");
            // With docking, the control at the back docks first, so the panel claims the top edge
            // before anything Pick added fills the rest.
            top.SendToBack();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            int shipmentId;
            // Surrounding spaces are trimmed, so " 42 " searches 42; non-numeric text such as
            // "12a" returns without a request.
            if (!int.TryParse(shipmentIdEdit.Text.Trim(), out shipmentId))
                return;
            // A ServiceException leaves the list as it was and is not logged; any other exception
            // goes to the main form's logger.
            try
            {
                SgLoadRes res = service.LoadShipment(new SgLoadReq { ShipmentId = shipmentId, ReturnContainer = true });
                Pick(new[] { res.ShipmentContainer }, "ShipmentId", "Избор на пратка");
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public ShipmentContainer GetSelected()
        {
            return PickedItem as ShipmentContainer;
        }
    }
}
