/*
 * A modal picker over a list of shipments waiting for planning. The constructor builds the manager
 * control around the RflShipments callback, collapses its details and refreshes it at once, so the
 * list is filled before the dialog is shown. RflShipments asks the service for today's shipments
 * on the line that the context selector reports as current. OK and Cancel only set DialogResult;
 * the caller then reads GetSelected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch
{
    /// <summary>
    /// Picks one shipment of the current line that is waiting for planning today, from the same
    /// shipment list as the manager; OK returns the focused row.
    /// </summary>
    public class NE_ShipmentSelectForm : XtraForm
    {
        private StartupContext startupContext;
        private IBrirenexContextSelector brirenexContextSelector;
        private BrirenexService brirenexService;
        private NE_ShipmentsManagerControl shipmentsManagerControl;

        public NE_ShipmentSelectForm(StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            startupContext = StartupContext;
            brirenexContextSelector = BrirenexContextSelector;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var btnOk = new SimpleButton { Text = "Избор", DialogResult = DialogResult.OK, Location = new Point(8, 6), Size = new Size(90, 24) };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel, Location = new Point(104, 6), Size = new Size(90, 24) };
            bottom.Controls.Add(btnOk);
            bottom.Controls.Add(btnCancel);
            shipmentsManagerControl = new NE_ShipmentsManagerControl(startupContext, RflShipments, null, brirenexContextSelector) { Dock = DockStyle.Fill };
            Controls.Add(shipmentsManagerControl);
            // The bottom panel is added after the fill control, and WinForms docks in reverse
            // collection order, so the panel takes its strip first and the shipment list fills the
            // rest.
            Controls.Add(bottom);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(900, 620);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Избор на пратка";
            shipmentsManagerControl.ColapseDetails();
            // Rfl runs inside the constructor, so RflShipments calls the service, and reads the
            // current line, before the form is ever shown.
            shipmentsManagerControl.Rfl();
        }

        private NE_Service<List<NE_Shipment02DTO>> RflShipments()
        {
            // With no current line a single empty code is still sent, so the request names one
            // line code rather than none.
            NE_McoBrirenexLine line = brirenexContextSelector.GetCurrentLine();
            return brirenexService.NE_ShipmentsForPlanningSelect(new NE_ShipmentsForPlanningSelectReq
            {
                BegDate = DateTime.Today,
                EndDate = DateTime.Today,
                LineCodes = new List<string> { line == null ? "" : line.LineCode }
            });
        }

        public NE_Shipment02DTO GetSelected()
        {
            // The control does not know whether OK was pressed, so the caller checks DialogResult
            // before using this row.
            return shipmentsManagerControl.GetSelectedShipment();
        }
    }
}
