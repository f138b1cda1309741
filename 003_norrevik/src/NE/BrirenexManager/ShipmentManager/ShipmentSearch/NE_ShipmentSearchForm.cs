using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using norrevik.Shipments.ShipmentSearch;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch
{
    /// <summary>
    /// Modeless shipment search opened from the shell and the line managers: the shipment search
    /// panel (by reference, customer, points, dates) fills the window.
    /// </summary>
    public class NE_ShipmentSearchForm : XtraForm
    {
        private StartupContext startupContext;
        private NE_McoBrirenexLine line;
        private ShipmentsSearchComponent shipmentsSearchComponent;

        public NE_ShipmentSearchForm(StartupContext StartupContext, NE_McoBrirenexLine Line)
        {
            startupContext = StartupContext;
            line = Line;
            shipmentsSearchComponent = new ShipmentsSearchComponent(startupContext.MainForm, startupContext.Role) { Dock = DockStyle.Fill };
            Controls.Add(shipmentsSearchComponent);
            ClientSize = new Size(1100, 700);
            Text = line == null ? "Търсене на пратки" : "Търсене на пратки - " + line.LineName;
        }

        public void SearchByReference(int ShipmentReference)
        {
            shipmentsSearchComponent.SearchByReference(ShipmentReference);
        }
    }
}
