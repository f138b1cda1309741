/*
 * Dialog for choosing a partner. On load it sends an empty PartnerSelectReq to the server and
 * hands the returned items to the base class's Pick, with PartnerName as the display member and a
 * caption. GetSelected then returns the picked item as a PartnerDTO.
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
    /// Picks a partner for a route leg.
    /// </summary>
    public class PartnerSelectForm01 : PlainEditForm
    {
        private welnerio.NE.StartupContext startupContext;

        public PartnerSelectForm01(welnerio.NE.StartupContext StartupContext)
        {
            startupContext = StartupContext;
        }

        /// <summary>Lists the partners the server knows; the first load happens on open.</summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs first and the partners are fetched afterwards. If the call
            // fails, the list is never filled; only exceptions other than ServiceException are
            // logged.
            base.OnLoad(e);
            try
            {
                Pick(new BrirenexService(startupContext.MainForm, startupContext.Role).PartnerSelect(new PartnerSelectReq()).Items, "PartnerName", "Избор на партньор");
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public enolasoapclient.AldedorSvc.PartnerDTO GetSelected()
        {
            // Gives null when PickedItem is null or is not a PartnerDTO.
            return PickedItem as enolasoapclient.AldedorSvc.PartnerDTO;
        }
    }
}
