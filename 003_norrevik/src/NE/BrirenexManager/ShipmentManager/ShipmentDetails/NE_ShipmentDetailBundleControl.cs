/*
 * Groups a shipment's detail panels into tabs that load on demand. The constructor builds six
 * panels from the startup context and registers each one with the tab control together with its
 * load method. Rfl only passes the shipment id on; the tab control calls the selected tab's
 * loader, and the others wait until their tab is opened. The context selector is passed only to
 * the finances panel.
 */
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
        private LoadedTabControl tabs = new LoadedTabControl();

        public NE_ShipmentDetailBundleControl(StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            var requestData = new NE_ShipmentRequestDataControl(StartupContext);
            var route = new NE_ShipmentRouteComponent01(StartupContext);
            var transportUnits = new NE_ShipmentTransportUnitsControl(StartupContext);
            var references = new NE_ShipmentReferencesControl(StartupContext);
            var finances = new NE_ShipmentFinancesControl(StartupContext, BrirenexContextSelector);
            var customsDocuments = new NE_ShipmentCustomsDocumentsControl(StartupContext);
            tabs.AddPage("Данни", requestData, requestData.Rfl);
            tabs.AddPage("Маршрут", route, route.Rfl);
            tabs.AddPage("Товарни единици", transportUnits, transportUnits.Rfl);
            tabs.AddPage("Референции", references, references.Rfl);
            // This tab registers RefillObligations as its loader instead of an Rfl method; it
            // receives the shipment id like the others.
            tabs.AddPage("Финанси", finances, finances.RefillObligations);
            tabs.AddPage("Митнически документи", customsDocuments, customsDocuments.Rfl);
            Controls.Add(tabs);
        }

        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
        }

        /// <summary>
        /// An id of 0 or less loads nothing, because the tab control skips loading for such ids.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            tabs.Rfl(ShipmentId);
        }
    }
}
