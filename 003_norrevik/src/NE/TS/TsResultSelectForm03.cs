/*
 * On Load it evaluates transport offers for a shipment request and lists them. OK calls no
 * service; it only records the picked offer in Selected and sets Success. Apart from the base
 * check for a selected row, nothing can keep the dialog open.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.TS
{
    /// <summary>
    /// Evaluates the transport services that can carry a shipment request and, on OK, hands the
    /// picked offer back to the caller in Selected; nothing is written here.
    /// </summary>
    public class TsResultSelectForm03 : PlainEditForm
    {
        private StartupContext startupContext;
        private int shipmentRequestId;
        private BrirenexService brirenexService;

        /// <summary>
        /// Both are set only when OK passes the selection check; if the dialog is cancelled or
        /// closed, Success stays false and Selected stays null.
        /// </summary>
        public bool Success { get; private set; }
        public TSPriceAndOpportunity Selected { get; private set; }

        public TsResultSelectForm03(StartupContext StartupContext, int ShipmentRequestId)
        {
            startupContext = StartupContext;
            shipmentRequestId = ShipmentRequestId;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role);
            Load += (s, e) =>
            {
                try
                {
                    TsEvaluateByShipmentRequestRes res = brirenexService.TsEvaluateByShipmentRequest(new TsEvaluateByShipmentRequestReq { ShipmentRequestId = shipmentRequestId });
                    Pick(res.Res.PriceAndOpportunityList, "OpportunityName", string.Format("Транспортни услуги за запитване {0}", shipmentRequestId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    startupContext.MessageDisplayService.ShowException(ex);
                }
            };
        }

        protected override bool Accept()
        {
            if (!base.Accept())
                return false;
            // This runs only after the base check found a selected row, so Selected receives a
            // non-null offer.
            Selected = (TSPriceAndOpportunity)PickedItem;
            Success = true;
            return true;
        }
    }
}
