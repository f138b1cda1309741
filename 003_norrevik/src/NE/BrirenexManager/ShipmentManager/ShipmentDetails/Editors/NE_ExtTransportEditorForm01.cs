/*
 * Editor form for the external transport data of a route leg, built on PlainEditForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors
{
    /// <summary>
    /// Edits the external transport of a route leg.
    /// </summary>
    public class NE_ExtTransportEditorForm01 : PlainEditForm
    {
        private welnerio.NE.StartupContext startupContext;

        public NE_ExtTransportEditorForm01(welnerio.NE.StartupContext StartupContext)
        {
            startupContext = StartupContext;
        }

        private ShipmentRouteLegDTO leg;

        /// <summary>
        /// Keeps the leg in a field and passes the same object to the base class's Edit, together
        /// with the caption "Външен транспорт".
        /// </summary>
        public void SetRouteLeg(ShipmentRouteLegDTO Leg)
        {
            leg = Leg;
            Edit(leg, "Външен транспорт");
        }
    }
}
