using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    /// <summary>
    /// The details of the current shipment of a line in tabs: request data, route, transport
    /// units, references, finances and customs documents. Rfl loads only the visible tab; the
    /// others load when they are opened.
    /// </summary>
    public class NE_ShipmentDetailBundleControl : XtraUserControl
    {
        private NE_McoBrirenexLine line;
        private int shipmentId;
        private TabControl tabs;
        private readonly List<Action<int>> loaders = new List<Action<int>>();

        public NE_ShipmentDetailBundleControl(StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            var requestData = new NE_ShipmentRequestDataControl(StartupContext);
            var route = new NE_ShipmentRouteComponent01(StartupContext);
            var transportUnits = new NE_ShipmentTransportUnitsControl(StartupContext);
            var references = new NE_ShipmentReferencesControl(StartupContext);
            var finances = new NE_ShipmentFinancesControl(StartupContext, BrirenexContextSelector);
            var customsDocuments = new NE_ShipmentCustomsDocumentsControl(StartupContext);
            AddPage("Данни", requestData, requestData.Rfl);
            AddPage("Маршрут", route, route.Rfl);
            AddPage("Товарни единици", transportUnits, transportUnits.Rfl);
            AddPage("Референции", references, references.Rfl);
            AddPage("Финанси", finances, finances.RefillObligations);
            AddPage("Митнически документи", customsDocuments, customsDocuments.Rfl);
            tabs.SelectedIndexChanged += (s, e) => RflSelected();
            Controls.Add(tabs);
        }

        private void AddPage(string Text, Control Content, Action<int> Loader)
        {
            var page = new TabPage(Text);
            Content.Dock = DockStyle.Fill;
            page.Controls.Add(Content);
            tabs.TabPages.Add(page);
            loaders.Add(Loader);
        }

        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
        }

        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;
            RflSelected();
        }

        private void RflSelected()
        {
            if (shipmentId > 0 && tabs.SelectedIndex >= 0)
                loaders[tabs.SelectedIndex](shipmentId);
        }
    }
}
