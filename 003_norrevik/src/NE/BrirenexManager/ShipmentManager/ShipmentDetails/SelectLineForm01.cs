/*
 * A dialog built on the shared list dialog; GetSelected hands the caller the list item picked
 * there as a transport line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    /// <summary>
    /// Picks a line for a route leg.
    /// </summary>
    public class SelectLineForm01 : PlainEditForm
    {
        private welnerio.NE.StartupContext startupContext;

        public SelectLineForm01(welnerio.NE.StartupContext StartupContext)
        {
            startupContext = StartupContext;
        }

        public TransportLineDTO GetSelected()
        {
            // The as cast yields null when no row is picked or when the picked item is not a
            // TransportLineDTO, so callers have to check for null.
            return PickedItem as TransportLineDTO;
        }
    }
}
